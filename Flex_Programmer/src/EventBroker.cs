/*
 * Relays notifications from whoever calls the six public methods to any number of listeners, with
 * no reference between them. Each method raises its matching static event with the sender and
 * arguments passed on unchanged. A call made while an event has no subscribers does nothing.
 */
using System;

namespace Flex_Programmer
{
    /// <summary>
    /// Hands the window's button clicks and verify results on to every setting control
    /// (myComboBox, myTextbox, myCheckBox) that subscribed when it was created.
    /// </summary>
    public static class EventBroker
    {
        /// <summary>
        /// These events are static, so each handler added to them stays referenced until it is
        /// removed, for as long as the program runs.
        /// </summary>
        public static event WriteButtonEvent OnButtonWriteClicked;
        public static event WriteAllButtonEvent OnButtonWriteAllClicked;
        public static event ReadButtonEvent OnButtonReadClicked;
        public static event ClearButtonEvent OnButtonClearClicked;
        public static event VerifyFinishedEvent OnVerifyFinished;
        public static event WriteSuccessfulEvent OnWriteSuccessful;

        public static void ButtonWriteClicked(object sender, EventArgs e)
        {
            OnButtonWriteClicked?.Invoke(sender, e);
        }

        public static void ButtonWriteAllClicked(object sender, EventArgs e)
        {
            OnButtonWriteAllClicked?.Invoke(sender, e);
        }

        public static void ButtonReadClicked(object sender, EventArgs e)
        {
            OnButtonReadClicked?.Invoke(sender, e);
        }

        public static void ButtonClearClicked(object sender, EventArgs e)
        {
            OnButtonClearClicked?.Invoke(sender, e);
        }

        public static void VerifyFinished(object sender, EventArgs e)
        {
            OnVerifyFinished?.Invoke(sender, e);
        }

        public static void WriteSuccessful(object sender, EventArgs e)
        {
            OnWriteSuccessful?.Invoke(sender, e);
        }
    }
}
