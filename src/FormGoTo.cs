using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cfg_x850
{
    //--------------------
    // FIND: x850 LOGIC FORM GOTO CLASS
    //--------------------

    /// <summary>
    /// Form goto
    /// </summary>
    public partial class FormGoTo : Form
    {
        /// <summary>
        ///  Project manager
        /// </summary>
        GetLogicPrjManager project;

        /// <summary>
        /// Index default
        /// </summary>
        public int startIndex = 0;
        /// <summary>
        /// Index selezionato
        /// </summary>
        public int selectedIndex = 0;
        /// <summary>
        /// Commenti
        /// </summary>
        public List<string> commenti = new List<string>();
        /// <summary>
        /// Necepita di selezioni?
        /// </summary>
        public bool SelectionOK = false;
        /// <summary>
        /// Form visibile?
        /// </summary>
        public bool isShowing = false;
        /// <summary>
        /// Testo precedente
        /// </summary>
        public string prevTextUpDown = "";


        /// <summary>
        /// Chiamate di inizializzazione
        /// </summary>
        public FormGoTo()
        {
            InitializeComponent();
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO CONNECT
        //--------------------
        /// <summary>
        /// Connetti il progetto alla finestra
        /// </summary>
        /// <param name="prj"></param>
        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
            TranslateComponents();
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO TRASLATECOMPONENTS
        //--------------------
        /// <summary>
        /// Traduzioni componenti
        /// </summary>
        public void TranslateComponents()
        {
            // Form
            this.Text = project.vp.getString("logUC.dialog.title.goto");
            buttonFBOk.Text = project.vp.getString("logUC.dialog.ok");
            buttonFBCancel.Text = project.vp.getString("logUC.dialog.cancel");
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO EVENTO SHOW
        //--------------------
        /// <summary>
        /// Evento: finestra visibile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormGoTo_Shown(object sender, EventArgs e)
        {
            isShowing = true;
            // Mono keeps the last DialogResult into the next ShowDialog: a close box after an
            // earlier OK must not read as OK.
            DialogResult = DialogResult.None;
            // A negative startIndex leaves the up-down control as it is; a non-negative one must
            // be a valid item index.
            if (startIndex >= 0)
            {
                domainUpDown_FB.Text = "" + domainUpDown_FB.Items[startIndex];
                domainUpDown_FB.SelectedIndex = startIndex;
            }
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO EVENTO CLOSE
        //--------------------
        /// <summary>
        /// Evento: form chiusa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormGoTo_FormClosed(object sender, FormClosedEventArgs e)
        {
            isShowing = false;
            // Closing clears isShowing, and SelectionOK unless OK ended the dialog: the caller
            // reads it after ShowDialog. The up-down loses its selection first (its handler clears
            // SelectionOK), since Mono keeps the index through the caller's Items.Clear().
            domainUpDown_FB.SelectedIndex = -1;
            SelectionOK = DialogResult == DialogResult.OK;
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO EVENTO CANCEL
        //--------------------
        /// <summary>
        /// Evento: Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFBCancel_Click(object sender, EventArgs e)
        {

            SelectionOK = false;

            // Cancel ends the dialog with its DialogResult: the modal form is hidden, not disposed,
            // so the same instance can be shown again.
            this.DialogResult = DialogResult.Cancel;
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO EVENTO OK
        //--------------------
        /// <summary>
        /// Evento: OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFBOk_Click(object sender, EventArgs e)
        {
            int ss = comboBox_FB.SelectedIndex;

            // OK does nothing until a selection has gone through ImpostaIndice while the form was
            // visible.
            if (SelectionOK)
            {
                // The items are 1-based numbers, so the index is one less: item 5 gives
                // selectedIndex 4.
                selectedIndex = (int)domainUpDown_FB.SelectedItem - 1;

                this.DialogResult = DialogResult.OK;
            }
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO EVENTO KEYDOWN
        //--------------------
        /// <summary>
        ///  Evento: Selezionata una nuova nuova chiave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void domainUpDown_FB_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppressing every key stops typing, so the value can change only through the up and
            // down arrows.
            e.SuppressKeyPress = true;
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO EVENTO CHANGED DOMAINUPDOWN
        //--------------------
        /// <summary>
        ///  Evento: Selezazione cambiata nella lista di indici
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void domainUpDown_FB_SelectedItemChanged(object sender, EventArgs e)
        {
            int ss = (int)domainUpDown_FB.SelectedIndex;
            SelectionOK = false;
            ImpostaIndice(0, ss);

        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO EVENTO CHANGED COMBOBOX
        //--------------------
        /// <summary>
        ///  Evento: Selezazione cambiata nella lista di commenti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_FB_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ss = comboBox_FB.SelectedIndex;
            SelectionOK = false;
            ImpostaIndice(1, ss);
        }


        //--------------------
        // FIND: x850 LOGIC FORM GOTO IMPOSTA INDICE
        //--------------------
        /// <summary>
        ///  Impostazione dell'indice
        /// </summary>
        /// <param name="chi">chiave/commento</param>
        /// <param name="index">Indice</param>
        private void ImpostaIndice(int chi, int index)
        {
            int val = 1;
            // Changes made while the form loads are ignored; isShowing becomes true only in Shown.
            if (isShowing)   // Non fare in caso di change durante caricamento della finestra
            {

                if (index >= 0)
                {
                    // chi tells which control raised the change (0 for up-down, 1 for combo), so
                    // only the other one is updated. This stops the two handlers from calling each
                    // other without end.
                    if (chi != 0) domainUpDown_FB.SelectedIndex = index;
                    if (chi != 1) comboBox_FB.SelectedIndex = index;

                    // The item number is 1-based, so comment number 3 is read from
                    // arrayFB_Commenti[2].
                    val = (int)domainUpDown_FB.SelectedItem;
                    label_FB.Text = project.vp.arrayFB_Commenti[val - 1];
                    SelectionOK = true;
                }
            }

        }


    }

    

}
