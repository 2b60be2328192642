namespace Flex_Programmer.GUI
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// De methode voor het maken van de lijst van de comboboxen.
        /// </summary>
        private void createLists()
        {
            listOfIDboxes = new System.Collections.Generic.List<System.Windows.Forms.RadioButton>
            {
                radioButtonIDNone,
                radioButtonID1,
                radioButtonID2,
                radioButtonID3,
                radioButtonID4,
                radioButtonID5,
                radioButtonID6,
                radioButtonID7,
                radioButtonID8,
                radioButtonID9,
                radioButtonIDAlone
            };

            listOfProtocolRec = new System.Collections.Generic.List<myComboBox>
            {
                mycomboBoxProtocolINP2,
                mycomboBoxProtocolINP3,
                mycomboBoxProtocolRec1,
                mycomboBoxProtocolRec2,
                mycomboBoxProtocolRec3,
                mycomboBoxProtocolRec4,
                mycomboBoxProtocolRec5,
                mycomboBoxProtocolRec6,
                mycomboBoxProtocolRecTest1,
                mycomboBoxProtocolRecTest2,
                mycomboBoxProtocolRecTech,
                mycomboBoxProtocolRecInfo,
                mycomboBoxProtocolRecEoA
            };

            listOfNoAckRec = new System.Collections.Generic.List<myCheckBox> 
            {
                mycheckBoxNoAckINP2,
                mycheckBoxNoAckINP3,
                mycheckBoxNoAckRec1,
                mycheckBoxNoAckRec2,
                mycheckBoxNoAckRec3,
                mycheckBoxNoAckRec4,
                mycheckBoxNoAckRec5,
                mycheckBoxNoAckRec6,
                mycheckBoxNoAckTest,
                mycheckBoxNoAckTest2,
                mycheckBoxNoAckTech,
                mycheckBoxNoAckInfo,
                mycheckBoxNoAckEoA
            };
        }
        
        #endregion
    }
}
