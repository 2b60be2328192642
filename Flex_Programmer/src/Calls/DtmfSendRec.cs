/*
 * Queues DTMF send and listen tasks for the shared Tapiex modem task queue, always on call index
 * 0. It remembers the last digits sent and the last listen parameters so that either can be queued
 * again. A failed TryAdd throws AddTaskToTapiexFailedException instead of returning false, so each
 * public method returns either true or throws.
 */
using System.Collections.Generic;


using System.Windows.Forms;

using static Flex_Programmer.Helpers.Exceptions;

using log4net;

namespace Flex_Programmer.Calls
{
    //This class has the state to be used in the next call off the connection manager.
    class DtmfSendRec
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// These are remembered for retries and start as null and 0. A RetryListenForDTMF before
        /// any ListenForDTMF therefore queues zero digits with a null terminator.
        /// </summary>
        private string myDTMFtoSend;
        private string myEndDTMFtoListen;
        private int myNumDTMFtoListen;

        public DtmfSendRec()
        {
            myDTMFtoSend = null;
            myEndDTMFtoListen = null;
            myNumDTMFtoListen = 0;
        }

        /// <summary>
        /// Stores numDtmf and terminatingDtmf before queuing, so that RetryListenForDTMF can repeat
        /// the same listen.
        /// </summary>
        public bool ListenForDTMF(int numDtmf, string terminatingDtmf)
        {
            TapiexSingleton.TmodemTask listenTask = new TapiexSingleton.TmodemTask();
            listenTask.callIndex = 0;
            listenTask.numDtmf = numDtmf;
            listenTask.terminatingDtmf = terminatingDtmf;
            listenTask.taskType = TapiexSingleton.TmodemTask._TaskType.LISTENDTMF;
            myEndDTMFtoListen = terminatingDtmf;
            myNumDTMFtoListen = numDtmf;
            if (!TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(listenTask) )
            {
                throw new AddTaskToTapiexFailedException("Could not queue tasktype " + TapiexSingleton.TmodemTask._TaskType.LISTENDTMF);
            }
            return true;
        }
        public bool RetryListenForDTMF()
        {
            TapiexSingleton.TmodemTask listenTask = new TapiexSingleton.TmodemTask();
            listenTask.callIndex = 0;
            listenTask.numDtmf = myNumDTMFtoListen;
            listenTask.terminatingDtmf = myEndDTMFtoListen ;
            listenTask.taskType = TapiexSingleton.TmodemTask._TaskType.LISTENDTMF;
            if (!TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(listenTask))
            {
                throw new AddTaskToTapiexFailedException("Could not queue tasktype " + TapiexSingleton.TmodemTask._TaskType.LISTENDTMF);
            }
            return true;
        }
        private bool AddSendDTMFTask(string dtmfToSend)
        {
            TapiexSingleton.TmodemTask sendTask = new TapiexSingleton.TmodemTask();
            sendTask.callIndex = 0;
            sendTask.dtmfToSend = dtmfToSend;
            sendTask.taskType = TapiexSingleton.TmodemTask._TaskType.SENDDTMF;
            if(!TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(sendTask))
            {
                throw new AddTaskToTapiexFailedException("Could not queue tasktype " + TapiexSingleton.TmodemTask._TaskType.SENDDTMF);
            }
            return true;
        }


        /// <summary>
        /// The digits are stored before the task is queued, so requeueLatestDTMF can resend them
        /// even when queuing throws.
        /// </summary>
        public void enQueueDTMFTask(string dtmfToSend)
        {
            myDTMFtoSend = dtmfToSend;
            AddSendDTMFTask(dtmfToSend);
        }
        /// <summary>
        /// Sends the last digits again, then listens for up to 30 digits ending in "D". This
        /// replaces the stored listen parameters with 30 and "D".
        /// </summary>
        public void requeueLatestDTMF()
        {
            AddSendDTMFTask(myDTMFtoSend);
            ListenForDTMF(30, "D");
        }
    }
}
