/*
 * Registers the control with COM as an ActiveX control, answers IObjectSafety queries from
 * m_options, and handles the command panel's events. Those events open or bring back a single
 * Simulator window kept in project.simulatore, hide the control, run undo and redo on the shared
 * VarGlo.undoRedoLogiche, and show trace messages. When the panel is resized, its buttons are
 * restacked so the lower ones stay inside it. Dispose closes the simulator window that
 * openSimulatorForm_Click may have created, before the designer components are released.
 */
#define InterCpu
#define ASMZ
#define TASMZ
#define TASMZeSmart




using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using System.Runtime.InteropServices;
using System.Reflection;


namespace Cfg_x850
{
	public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
	{
        /// <summary>
        /// Called during COM registration with the full registry path of the class key. It adds a
        /// Control subkey and a CodeBase value under InprocServer32, and UnregisterClass removes
        /// exactly these two entries again.
        /// </summary>
        [ComRegisterFunction()]
        public static void RegisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            // Replace removes the prefix wherever it occurs, leaving a path such as CLSID\{guid}
            // that is relative to Registry.ClassesRoot.
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the CLSID\{guid} key for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // And create the 'Control' key - this allows it to show up in 
            // the ActiveX control container 
            RegistryKey ctrl = k.CreateSubKey("Control");
            // Only the existence of the Control subkey matters, so it is closed at once without
            // any values.
            ctrl.Close();

            // Next create the CodeBase entry - needed if not string named and GACced.
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // CodeBase is the location of the running assembly as a URI, so COM can find the file
            // from this value.
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();

            // Finally close the main key
            k.Close();
        }
        /// <summary>
        /// Undoes RegisterClass. The CLSID key and its InprocServer32 subkey are left in place;
        /// only the Control subkey and the CodeBase value are deleted.
        /// </summary>
        [ComUnregisterFunction()]
        public static void UnregisterClass(string key)
        {
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");
            // Open HKCR\CLSID\{guid} for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // Delete the 'Control' key, but don't throw an exception if it does not exist
            k.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);

            // And delete the CodeBase value, again not throwing if missing 
            inprocServer32.DeleteValue("CodeBase", false);

            // Finally close the main key
            k.Close();
        }

        #region IObjectSafety Members

        /// <summary>
        /// The iid is ignored: every interface reports m_options as both its supported and its
        /// enabled options, and 0 (S_OK) is always returned.
        /// </summary>
        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            return 0;
        }

        /// <summary>
        /// Fails with E_FAIL when asked to enable an option that is not in m_options; otherwise
        /// reports success, without changing m_options.
        /// </summary>
        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            // Only bits that are both in the set mask and requested as enabled are checked against
            // m_options. With m_options = 3, mask 4 and enabled 4, 4 & 4 & ~3 = 4, so the call
            // fails. With mask 1 and enabled 1, the result is 0 and the call succeeds. Requests
            // that only clear bits always pass.
            if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
            {
                // unchecked turns 0x80004005 into a negative int, which is then widened to the
                // long return value.
                return unchecked((int)0x80004005);
            }
            //default ok
            return 0;
        }

        #endregion


        /// <summary>
        /// Does nothing unless both VarGlo simulator flags are set. The first click creates the
        /// Simulator and stores it in project.simulatore, so later clicks reuse that window instead
        /// of opening another.
        /// </summary>
        private void openSimulatorForm_Click(object sender, EventArgs e)
        {
            if (VarGlo.SIMULATOR_DI_EN && VarGlo.SIMULATOR_EN)
            {
                if (project.simulatore == null)
                {
                    project.simulatore = new Simulator(project);
                    project.simulatore.Show();
                }
                else
                {
                    project.simulatore.Select();
                    project.simulatore.Restore();
                }
            }
        }

		/// <summary>
		/// Hides the control instead of disposing it, so its state is kept.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}
		
		/// <summary>
		/// Same effect as toolStripButton4_Click.
		/// </summary>
		private void buttonExit_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

        private void button1_Click(object sender, EventArgs e)
        {
            aggiungiVariabile();
        }


        /// <summary>
        /// Overwrites textBoxTrace rather than appending to it, so only the latest message is
        /// shown.
        /// </summary>
        public void messaggiErrore(String messaggio)
        {
            textBoxTrace.Text = messaggio;
        }

        private void GetLogicUserControl_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The design places the controls top to bottom at Y = 46, 75, 130, 190, 286, 353, 409 and
        /// 496. If a control would run past the panel's bottom, it is moved up to sit against the
        /// running bottom edge. That edge, held in height, then drops by the control's height if
        /// the control is visible, and the next control up is tested the same way. As soon as one
        /// control fits, every control above it goes back to its design Y.
        /// </summary>
        private void panelComadi_SizeChanged(object sender, EventArgs e)
        {
            int height = panelComadi.Height;

            // Example: with a panel height of 520 and a 30-pixel openSimulatorForm, 520 < 526, so
            // height becomes 490 and the simulator button is placed at Y 490. Invisible controls
            // are placed the same way but take no space from height.
            if (height < 496 + openSimulatorForm.Height)
            {
                if(openSimulatorForm.Visible)
                    height -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X, height);
                // Each nested test compares the edge that is left, not the panel height, with the
                // next control's design Y plus its height.
                if (height < 409 + buttonNewLogic.Height)
                {
                    if (buttonNewLogic.Visible)
                        height -= buttonNewLogic.Height;
                    buttonNewLogic.Location = new Point(buttonNewLogic.Location.X, height);
                    if (height < 353 + buttonInsertLogic.Height)
                    {
                        if (buttonInsertLogic.Visible)
                            height -= buttonInsertLogic.Height;
                        buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, height);
                        if (height < 286 + buttonDirectOnLine.Height)
                        {
                            if (buttonDirectOnLine.Visible)
                                height -= buttonDirectOnLine.Height;
                            buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, height);
                            if (height < 190 + shortDescription.Height)
                            {
                                if (shortDescription.Visible)
                                    height -= shortDescription.Height;
                                shortDescription.Location = new Point(shortDescription.Location.X, height);
                                if (height < 130 + ladderButtonOnOff.Height)
                                {
                                    if (ladderButtonOnOff.Visible)
                                        height -= ladderButtonOnOff.Height;
                                    ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, height);
                                    if (height < 75 + comboBoxFiltroLabel.Height)
                                    {
                                        if (comboBoxFiltroLabel.Visible)
                                            height -= comboBoxFiltroLabel.Height;
                                        comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, height);
                                        // clearFilter is the topmost control and has no lower
                                        // limit, so on a very short panel its Y can drop below 46
                                        // or even below zero.
                                        if (height < 46 + clearFilter.Height)
                                        {
                                            if (clearFilter.Visible)
                                                height -= clearFilter.Height;
                                            clearFilter.Location = new Point(clearFilter.Location.X, height);
                                        }
                                        else
                                        {
                                            // Only clearFilter fits here, so it alone goes back to
                                            // its design position.
                                            clearFilter.Location = new Point(clearFilter.Location.X, 46);
                                        }
                                    }
                                    else
                                    {
                                        clearFilter.Location = new Point(clearFilter.Location.X, 46);
                                        comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, 75);
                                    }
                                }
                                else
                                {
                                    clearFilter.Location = new Point(clearFilter.Location.X, 46);
                                    comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, 75);
                                    ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, 130);
                                }
                            }
                            else
                            {
                                clearFilter.Location = new Point(clearFilter.Location.X, 46);
                                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, 75);
                                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, 130);
                                shortDescription.Location = new Point(shortDescription.Location.X, 190);
                            }
                        }
                        else
                        {
                            clearFilter.Location = new Point(clearFilter.Location.X, 46);
                            comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, 75);
                            ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, 130);
                            shortDescription.Location = new Point(shortDescription.Location.X, 190);
                            buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, 286);
                        }
                    }
                    else
                    {
                        clearFilter.Location = new Point(clearFilter.Location.X, 46);
                        comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, 75);
                        ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, 130);
                        shortDescription.Location = new Point(shortDescription.Location.X, 190);
                        buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, 286);
                        buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, 353);
                    }
                }
                else
                {
                    // Here openSimulatorForm has been moved up but buttonNewLogic fits, so it and
                    // all the controls above it go back to their design positions.
                    clearFilter.Location = new Point(clearFilter.Location.X, 46);
                    comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, 75);
                    ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, 130);
                    shortDescription.Location = new Point(shortDescription.Location.X, 190);
                    buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, 286);
                    buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, 353);
                    buttonNewLogic.Location = new Point(buttonNewLogic.Location.X, 409);
                }
            }
            else
            {
                // The panel is tall enough for the whole column, so all eight controls are placed
                // at their design Y.
                clearFilter.Location = new Point(clearFilter.Location.X, 46);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, 75);
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, 130);
                shortDescription.Location = new Point(shortDescription.Location.X, 190);
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, 286);
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, 353);
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X, 409);
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X, 496);
            }
        }

        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            // The undo history is the global VarGlo.undoRedoLogiche object, shared by everything
            // that uses it rather than kept for each control.
            VarGlo.undoRedoLogiche.undo();
        }

        private void toolStripButtonRedo_Click(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.redo();
        }

        private void comboBoxFiltroLabel_KeyDown(object sender, KeyEventArgs e)
        {
           // Marks every key-down in the filter combo box as handled. SuppressKeyPress is left
           // unset.
           e.Handled = true; 
        }

        private void comboBoxFiltroLabel_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The simulator is closed before the designer components and the base class are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on Dispose, not from the finalizer thread.
            if (disposing && project.simulatore != null)
            {
                project.simulatore.Close();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
