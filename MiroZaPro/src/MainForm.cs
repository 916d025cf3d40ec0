/*
 * Connects one project model to the map, personnel, diary, orders, tree, property and tool-window
 * controls, and to the menus and toolbar. Control events go into the model: entries, drops,
 * deletions, edits and orders. The model sends three events back. MainProjectChanged rebinds every
 * view to its collections and refreshes the title and status, MainProjectSaving swaps the cursor,
 * and MainProjectRO decides which auto menu items are enabled. User settings are applied by
 * setOptions and written back by saveOptions, and setOptions depends on those enabled states.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;

using TalreLor;

namespace MiroZaPro
{
    public partial class MainForm : Form
    {

        #region Member
        /// <summary>
        /// The single project model for the whole window; every control handler forwards to it, and
        /// its events refresh all views.
        /// </summary>
        private MiroZaProjectHandling mainProject = new MiroZaProjectHandling();
        /// <summary>
        /// Set from the command-line flags and passed with stickId to the licence check at the end
        /// of the constructor; with no flags both stay false.
        /// </summary>
        private bool stickActive = false;
        private bool StickDebug = false;
        private string stickId = "Vid_04e8&Pid_0111";
        #endregion
        #region cTor
        /// <summary>
        /// The order matters: InitializeComponent must run before setOptions, because setOptions
        /// reads the Enabled state of the Autospeichern and Autoladen items.
        /// </summary>
        public MainForm(string[] args)
        {

            // The splash screen is shown before any control exists and is closed before the
            // arguments are handled, so opening a project and the licence message both happen
            // after it is gone.
            MiroZaSplashScreen.ShowSplashScreen();
            Select();

            MiroZaSplashScreen.SetStatus("Anwendung initialisieren");

            InitializeComponent();

            // At this point Autospeichern is enabled and Autoladen is not, so setOptions takes the
            // autosave interval.
            setOptions();

            this.Text = mainProject.setTitle();

            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);

            MiroZaSplashScreen.SetStatus("Bibliothek laden");
            // The symbol library is loaded from a fixed file in the Resources folder under the
            // start-up path.
            miroZaLibraryInterface1.OpenLibrary(Application.StartupPath + "\\Resources\\sceptros.fsl");

            //Zuweisungen
            miroZaLagekarte1.Project = mainProject.ExportProjectArrayList();
            // The diary and project tree get no collections here; they are first bound in
            // mainProject_MainProjectChanged.
            miroZaPersonalUebersicht1.Dictionary = mainProject.TacticalElements;
            miroZaAuftraege1.Dictionary = mainProject.Auftreage;
            miroZaAuftraege1.TactElements = mainProject.TacticalElements;

            //Eventhandler rannähen

            //Lagekarte 
            miroZaLagekarte1.ObjectDropped += MiroZaControl_ObjectDropped;
            miroZaLagekarte1.ObjectSelected += MiroZaControl_ObjectSelected;
            // Both the map and the property control report edits through this one handler, so
            // every edit goes through UpdateProject.
            miroZaLagekarte1.ProjectChanged += MiroZaControl_ProjectChanged;
            miroZaLagekarte1.ObjectDeleted += MiroZaControl_ObjectDeleted;
            miroZaLagekarte1.GraphObjectAdded += MiroZaControl_GraphObjectAdded;
            miroZaLagekarte1.TactObjectAdded += MiroZaControl_TactObjectAdded;
            miroZaLagekarte1.MapUpdated += miroZaLagekarte1_MapUpdated;

            //Property Handling
            miroZaPropertyControl1.ProjectChanged += MiroZaControl_ProjectChanged;

            //Handling der Ereignisklasse
            mainProject.MainProjectChanged += mainProject_MainProjectChanged;
            mainProject.MainProjectSaving += mainProject_MainProjectSaving;
            mainProject.MainProjectRO += mainProject_MainProjectRO;

            //Personalübersicht 
            miroZaPersonalUebersicht1.ObjectSelected += MiroZaControl_ObjectSelected;
            miroZaPersonalUebersicht1.ObjectDeleted += MiroZaControl_ObjectDeleted;
            miroZaPersonalUebersicht1.ObjectDropped += MiroZaControl_ObjectDropped;

            // ProjectTree
            miroZaProjectTree1.ObjectSelected += MiroZaControl_ObjectSelected;
            miroZaProjectTree1.ObjectDropped += MiroZaControl_ObjectDropped;

            //Einsatztgebuch
            miroZaEtb1.EntryAdded += MiroZaControl_EntryAdded;
            miroZaEtb1.ClearEtb += miroZaEtb1_ClearEtb;
            miroZaEtb1.AutoEntriesChange += miroZaEtb1_AutoEntriesChange;

            //Notizbuch
            miroZaToolWindow1.miroZaNotizbuch1.EntryAdded += MiroZaControl_EntryAdded;
            // Deleting a note goes through the same generic delete path as map and personnel
            // objects, with the note book as sender.
            miroZaToolWindow1.miroZaNotizbuch1.EntryDeleted += MiroZaControl_ObjectDeleted;
            miroZaToolWindow1.miroZaNotizbuch1.ClearNotizbuch += miroZaNotizbuch1_ClearNotizbuch;

            //Auftraege
            miroZaAuftraege1.AuftragAdded += miroZaAuftraege1_AuftragAdded;
            miroZaAuftraege1.AuftragChanged += miroZaAuftraege1_AuftragChanged;
            miroZaAuftraege1.AuftragDeleted += miroZaAuftraege1_AuftragDeleted;

            //++++++++++++++++++++++++++++++++++
            // Menustrip                       |
            //+++++++++++++++++++++++++++++++++|

            helpProvider1.HelpNamespace =  Application.StartupPath + "\\Resources\\sceptrosHelp.chm";

            // Copies the menu check states into the model. setOptions has already set the diary
            // item from the settings, so a stored choice takes effect here.
            mainProject.AutoSave = AutoSavetoolStripMenuItem.Checked;
            mainProject.AutoEntries = autoETBEinträgeToolStripMenuItem.Checked;
            MiroZaSplashScreen.SetStatus("Fertig");
            
            MiroZaSplashScreen.CloseForm();
            // Arguments not starting with "-" are joined with single spaces, so a path split at
            // its spaces comes back whole: {"C:\Einsatz", "Nord.fsp"} gives "C:\Einsatz
            // Nord.fsp" once the leading space is cut off. Flags may stand anywhere in the list,
            // and unknown flags are ignored.
            if (args.Length != 0)
            {
                string tmp = "";
                foreach (string s in args)
                {
                    if (!s.StartsWith("-"))
                    {
                        tmp += " " + s;
                    }
                    else
                    {
                        // "-debug" sets both flags and "-active" sets only stickActive. If both
                        // appear, the later one decides StickDebug.
                        if (s == "-debug")
                        {
                            stickActive = true;
                            StickDebug = true;
                        }
                        else if (s == "-active")
                        {
                            stickActive = true;
                            StickDebug = false;
                        }
                    }
                }
                if (tmp != "")
                {
                    // Substring(1) drops the space that the loop puts before the first part.
                    mainProject.OpenProject(tmp.Substring(1));
                }
 
            }
            // This runs after any project has been opened. A failed check only shows a message,
            // and the window goes on loading.
            if (!UsbStick.checkUsbStick(stickId, stickActive, StickDebug))
            {
                MessageBox.Show("Keine Lizenz vorhanden!");
            }


        }

        


        #endregion
        #region Ereignisse

        /// <summary>
        /// A false answer from the save prompt cancels the close. saveOptions runs in both cases,
        /// so settings are written even when the window stays open.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!mainProject.showMessageSpeichern())
            {
                e.Cancel = true;
            }
            saveOptions();
        }

        /// <summary>
        /// An empty name gives a status line without a time. Otherwise the status shows the file's
        /// last write time, e.g. after opening a saved file its time appears next to strength and
        /// agt.
        /// </summary>
        void mainProject_MainProjectChanged(object sender, string NameFileOpened)
        {
            int agt;
            if (NameFileOpened == "")
            {
                #region Statuszeile Daten eintragen
                string staerke = mainProject.getStaerke(out agt).ToString();
                miroZaStatusLabelMain.setState(staerke, agt.ToString());
                #endregion
            }
            else
            {
                FileInfo fi = new FileInfo(NameFileOpened);
                #region Statuszeile Daten eintragen
                string staerke = mainProject.getStaerke(out agt).ToString();
                miroZaStatusLabelMain.setState(staerke, agt.ToString(), fi.LastWriteTime);
                #endregion

            }
            // Every view is handed the model's current collections again, because a new or opened
            // project may bring new collection objects.
            miroZaLagekarte1.Project = mainProject.ExportProjectArrayList();
            miroZaPersonalUebersicht1.Dictionary = mainProject.TacticalElements;
            miroZaEtb1.Dictionary = mainProject.EinsatzTageBuch;
            miroZaProjectTree1.Dictionary = mainProject.TacticalElements;
            miroZaAuftraege1.Dictionary = mainProject.Auftreage;
            miroZaAuftraege1.TactElements = mainProject.TacticalElements;

            miroZaPropertyControl1.UpdateProperties();

            this.Text = mainProject.setTitle();
            miroZaToolWindow1.miroZaUebersicht1.DictionaryETB = mainProject.EinsatzTageBuch;
            miroZaToolWindow1.miroZaNotizbuch1.Dictionary = mainProject.ProjectNotice;
            miroZaToolWindow1.miroZaUebersicht1.DictionaryStaerke = mainProject.TacticalElements;
        }
        /// <summary>
        /// Holds the cursor from before a save, so it can be put back when the save ends; this
        /// needs a true event before each false one.
        /// </summary>
        Cursor tmpCursor;
        void mainProject_MainProjectSaving(object sender, bool saving)
        {
            if (saving)
            {
                tmpCursor = Cursor;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
            }
            else
            {
                // The title is refreshed when saving ends, as a save can change the project's
                // name.
                this.Text = mainProject.setTitle();
                Cursor = tmpCursor;
            }
        }

        /// <summary>
        /// The two kinds of project exclude each other. A read-only project enables Autoladen and
        /// Aktualisieren and turns off autosave; a writable project does the reverse and turns off
        /// auto-load. setOptions relies on exactly one of the two items being enabled.
        /// </summary>
        void mainProject_MainProjectRO(object sender, bool projectReadOnly)
        {
            autoladenToolStripMenuItem.Enabled = projectReadOnly;
            aktualisierenToolStripMenuItem.Enabled = projectReadOnly;
            if (!autoladenToolStripMenuItem.Enabled)
            {
                autoladenToolStripMenuItem.Checked = false;
                mainProject.AutoLoad = false;
            }

            AutoSavetoolStripMenuItem.Enabled = !projectReadOnly;
            if (!AutoSavetoolStripMenuItem.Enabled)
            {
                AutoSavetoolStripMenuItem.Checked = false;
                mainProject.AutoSave = false;
            }
        }
        #region Tabcontrol
        private void MiroZaControl_EntryAdded(object sender, object addedEntry)
        {

            // The type must match exactly: an entry of a derived type or of any other type is
            // ignored without a message.
            if (addedEntry.GetType() == typeof(MiroZaEtbEintrag))
            {
                mainProject.AddEtbEntry((MiroZaEtbEintrag)addedEntry);
            }
            else if (addedEntry.GetType() == typeof(MiroZaNotiz))
            {
                mainProject.AddNotice((MiroZaNotiz)addedEntry);
            }
        }

        void miroZaEtb1_ClearEtb(object sender)
        {
            mainProject.ClearEtb();
        }

        void miroZaEtb1_AutoEntriesChange(object sender, bool active)
        {
            mainProject.AutoEntries = active;
        }

        #endregion
        #region Lagekarte
        //Graphisches Element wurde hinzugefügt, muss in Dictionary eingetragen werden
        void MiroZaControl_GraphObjectAdded(object sender, object addedGraphObject)
        {
            mainProject.AddGraphicalElement(addedGraphObject);
        }

        private void MiroZaControl_TactObjectAdded(object sender, MiroZaZeichen theZeichen, int mapId, float imgSize)
        {
        }
        //Projekt wurde verändert
        void MiroZaControl_ProjectChanged(object sender, MiroZaTaktischesElement element, string oldValue, string newValue)
        {
            mainProject.UpdateProject(element, oldValue, newValue);
        }
        //Objekt wurde ausgewählt
        private void MiroZaControl_ObjectSelected(object sender, object selectedObject)
        {
            if (selectedObject != null)
            {
                // A tree node is matched to its tactical element by its FullPath, which is used as
                // the dictionary key. Map shapes are deselected first, so only this element's
                // shape ends up selected.
                if (selectedObject.GetType() == typeof(TreeNode))
                {
                    miroZaLagekarte1.extDeselAllShapes();
                    TreeNode treeNode = (TreeNode)selectedObject;
                    miroZaPersonalUebersicht1.SelectedTreeNode = treeNode.FullPath;
                    MiroZaTaktischesElement tacticalObject;
                    // If no element has this path, the personnel view still selects the node, but
                    // the property control keeps its old object.
                    if (mainProject.TacticalElements.TryGetValue(treeNode.FullPath, out tacticalObject))
                    {
                        miroZaPropertyControl1.setSelectedObject(tacticalObject, mainProject.ExportProjectArrayList());
                        tacticalObject.SelectShape(true);
                        // Passing true also invalidates the map's child controls, so the new
                        // selection is drawn.
                        miroZaLagekarte1.Invalidate(true);
                    }
                }
                else
                {
                    // Other selections, and null, go to the property control unchanged, together
                    // with a fresh export of the project.
                    miroZaPropertyControl1.setSelectedObject(selectedObject, mainProject.ExportProjectArrayList());
                }
            }
            else
            {
                miroZaPropertyControl1.setSelectedObject(selectedObject, mainProject.ExportProjectArrayList());
            }

        }


        //Element wurde aus der Lagekarte gelöscht
        private void MiroZaControl_ObjectDeleted(object sender, object deletedObject)
        {
            mainProject.deleteObject(sender, deletedObject);
        }

        #endregion
        private void MiroZaControl_ObjectDropped(object sender, DragEventArgs e)
        {
            MiroZaDragDropData myData = (MiroZaDragDropData)e.Data.GetData(typeof(MiroZaDragDropData));

            // Only an exact MiroZaProjectTree sender counts as a move inside the tree. Every other
            // sender is treated as dropping a new symbol.
            if (sender.GetType() == typeof(MiroZaProjectTree))
            {
                mainProject.moveInTree(myData.DragNode, myData.TargetNode);
            }
            else
            {
                MiroZaZeichen myZeichen;
                Image img;
                ListViewItem myListViewItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                // The source tag picks where the symbol comes from. "lib" looks it up in the
                // library by the item text. "file" loads the image from the drag path plus the
                // item text, e.g. path "D:\Symbole" and item "TLF.png" give "D:\Symbole\TLF.png".
                if (myData.ImgSource == "lib")
                {
                    myZeichen = miroZaLibraryInterface1.getZeichen(myListViewItem.Text);
                }
                else if (myData.ImgSource == "file")
                {
                    try
                    {
                        img = MiroZaFunctions.ImageFromFile(myData.Path + "\\" + myListViewItem.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Fehler beim öffnen!", "Datei", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    myZeichen = new MiroZaZeichen(myListViewItem.Text, img);
                }
                else
                {
                    MessageBox.Show("Unbekannte Quelle", "Drag&Drop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The map's current symbol size and the symbol are written back into the drag
                // data, so AddTacticalElement reads them from the same event arguments.
                myData.imgSize = miroZaLagekarte1.ImgSize;
                e.Data.SetData(myData);
                e.Data.SetData(myZeichen);
                mainProject.AddTacticalElement(sender, e);
            }
        }

        //Lagekarte fertig updated, für Übersicht
        void miroZaLagekarte1_MapUpdated(object sender, Bitmap theMap)
        {
            // Each finished map image is passed on to the overview in the tool window.
            miroZaToolWindow1.miroZaUebersicht1.MapImage = theMap;
        }

        void miroZaNotizbuch1_ClearNotizbuch(object sender)
        {
            mainProject.ClearNotizbuch();
        }

        #region Auftraege
        void miroZaAuftraege1_AuftragAdded(object sender, MiroZaAuftrag addedAuftrag)
        {
            mainProject.AddAuftrag(addedAuftrag);
        }
        void miroZaAuftraege1_AuftragChanged(object sender, AuftragEventArgs e)
        {
            mainProject.AuftragChanged(e);
        }

        void miroZaAuftraege1_AuftragDeleted(object sender, int number)
        {
            mainProject.AuftragDelete(number);
        }

        #endregion

        #endregion
        #region Menüstrip
        private void speichernToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            miroZaLagekarte1.SetButtonStates(false);
            mainProject.Save();
            this.Text = mainProject.setTitle();

            // The saved path goes to the front of the recent list. A path already in the list
            // leaves it unchanged. The list holds at most four: inserting a fifth entry removes
            // the one at index 4, which is the oldest.
            if (mainProject.ProjectName != null)
            {
                System.Collections.ArrayList lastProjects = Properties.Settings.Default.LastProjectU;
                if (!lastProjects.Contains(mainProject.ProjectName))
                {
                    lastProjects.Insert(0, mainProject.ProjectName);
                    if (lastProjects.Count > 4)
                    {
                        lastProjects.RemoveAt(4);
                    }
                    // This only changes the settings in memory. They are written to disk when
                    // saveOptions calls Save.
                    Properties.Settings.Default.LastProjectU = lastProjects;

                }
            }


            // setOptions rebuilds the recent-projects menu from the updated list.
            setOptions();
        }

        private void öffnenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            miroZaLagekarte1.SetButtonStates(false);
            // Uses the overload without arguments; the recent list below is updated the same way
            // as after saving.
            mainProject.OpenProject();

            if (mainProject.ProjectName != null)
            {
                System.Collections.ArrayList lastProjects = Properties.Settings.Default.LastProjectU;
                if (!lastProjects.Contains(mainProject.ProjectName))
                {
                    lastProjects.Insert(0, mainProject.ProjectName);
                    if (lastProjects.Count > 4)
                    {
                        lastProjects.RemoveAt(4);
                    }
                    Properties.Settings.Default.LastProjectU = lastProjects;
                }
            }

            setOptions();
        }

        private void speichernUnterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            miroZaLagekarte1.SetButtonStates(false);
            mainProject.SaveAs();
            this.Text = mainProject.setTitle();

        }

        private void neuToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            miroZaLagekarte1.SetButtonStates(false);
            mainProject.newProject();
            // A new project always starts on the first tab, the Lagekarte.
            tabControl1.SelectedTab = tabControl1.TabPages[0];

        }

        private void lastProjtoolStripMenuItem_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            miroZaLagekarte1.SetButtonStates(false);
            // The clicked item's text is the full file path, as setOptions adds paths as item
            // text. It is opened only if the save prompt lets the user go on.
            if (mainProject.showMessageSpeichern())
            {
                mainProject.OpenProject(e.ClickedItem.Text);
            }
        }

        private void lagekarteExportierenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            miroZaLagekarte1.SetButtonStates(false);
            miroZaLagekarte1.ExportMap();
        }

        private void projektImportierenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Importing needs the current project to have a file, so it is saved first. If that
            // save is cancelled or fails, nothing is imported.
            if (mainProject.ProjectName == null)
            {
                MessageBox.Show("Projekt speichern erforderlich!", MiroZaConstants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (!mainProject.Save())
                {
                    return;
                }
            }

            // The save prompt runs before the import; if it returns false, nothing is imported.
            if (mainProject.showMessageSpeichern())
            {
                mainProject.ImportProject();
            }

        }

        private void AutoSavetoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // CheckOnClick has already toggled the item before Click runs. Turning autosave on for
            // a project without a file forces a save. If that fails, the check is undone and the
            // model keeps its old state.
            if ((mainProject.ProjectName == null) && (AutoSavetoolStripMenuItem.Checked))
            {
                if (!mainProject.Save())
                {
                    AutoSavetoolStripMenuItem.Checked = false;
                    return;
                }
            }
            mainProject.AutoSave = AutoSavetoolStripMenuItem.Checked;
            // setOptions reloads the interval, so the timer uses the autosave time.
            setOptions();
        }

        private void autoladenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // setOptions then sets the interval from the auto-load settings, because this item is
            // only enabled for read-only projects.
            mainProject.AutoLoad = autoladenToolStripMenuItem.Checked;

            setOptions();
        }

        private void aktualisierenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Passes null, unlike the Open command, which uses the overload without arguments.
            mainProject.OpenProject(null);
        }

        private void optionenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MiroZaOptionsDialog miroZaOptionsDialog = new MiroZaOptionsDialog();
            // Settings are re-read only when the dialog closes with OK.
            if (miroZaOptionsDialog.ShowDialog() == DialogResult.OK)
            {
                setOptions();
            }

        }

        private void tSMIPrint_Click(object sender, System.EventArgs e)
        {
            int agt;
            // The strength and the agt count from one getStaerke call are passed with the project
            // objects to printing; the preview below uses the same data.
            MiroZaStaerke staerke = mainProject.getStaerke(out agt);
            MiroZaPrinting.Print(mainProject.ProjectName, mainProject.ProjectObjects, staerke, agt);
        }

        private void tSMIPrinPreview_Click(object sender, System.EventArgs e)
        {
            int agt;
            MiroZaStaerke staerke = mainProject.getStaerke(out agt);
            MiroZaPrinting.PrintPreview(mainProject.ProjectName, mainProject.ProjectObjects, staerke, agt);
        }

        private void beendenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void überFSoftbetaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FSoftbetaAboutBox fSoftbetaAboutBox = new FSoftbetaAboutBox();
            fSoftbetaAboutBox.ShowDialog();
        }

        private void hilfeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.TableOfContents);
        }

        private void autoETBEinträgeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The choice is saved to the settings at once, because any later setOptions call sets
            // this item's check from the stored value again.
            mainProject.AutoEntries = autoETBEinträgeToolStripMenuItem.Checked;
            saveOptions();
        }

        private void einsatzdatenTSMI_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the model's Einsatzdaten object, and the model is told about a
            // change only when the dialog ends with OK.
            MiroZaEinsDatenForm einsDatenForm = new MiroZaEinsDatenForm(mainProject.Einsatzdaten);
            if (einsDatenForm.ShowDialog() == DialogResult.OK)
            {
                mainProject.EinsDataChanged();
            }
        }
        #endregion

        #region Toolstrip
        private void tSBLinks_Click(object sender, System.EventArgs e)
        {
            // CheckOnClick has already toggled the button, so Checked is set from the panel state
            // here. This keeps the button matched to the project/library tab area even if the two
            // got out of step.
            if (splitContainer1.Panel1Collapsed == true)
            {
                splitContainer1.Panel1Collapsed = false;
                tSBLinks.Checked = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                tSBLinks.Checked = false;
            }
        }

        private void tSBRechts_Click(object sender, System.EventArgs e)
        {

            // Shows or hides the property control on the right of the map tabs, and keeps the
            // button check matched to the panel.
            if (splitContainer2.Panel2Collapsed == true)
            {
                splitContainer2.Panel2Collapsed = false;
                tSBRechts.Checked = true;
            }
            else
            {
                splitContainer2.Panel2Collapsed = true;
                tSBRechts.Checked = false;
            }
        }

        private void tSBUnten_Click(object sender, System.EventArgs e)
        {
            // Shows or hides the tool window under the map tabs, and keeps the button check
            // matched to the panel.
            if (splitContainer3.Panel2Collapsed == true)
            {
                splitContainer3.Panel2Collapsed = false;
                tSBUnten.Checked = true;
            }
            else
            {
                splitContainer3.Panel2Collapsed = true;
                tSBUnten.Checked = false;
            }
        }
        #endregion

        #region Optionseinstellungen

        /// <summary>
        /// Applies the stored user settings to the model, printing, file browser and
        /// recent-projects menu. It is called at start-up and after save, open, autosave, auto-load
        /// and the options dialog.
        /// </summary>
        private void setOptions()
        {
            int interval;
            string IntervalUnit;

            // The enabled item decides which interval applies: Autoladen alone uses the auto-load
            // time, and Autospeichern alone uses the autosave time. If both are enabled or both
            // disabled, a message is shown and the autosave time is used.
            if (!AutoSavetoolStripMenuItem.Enabled && autoladenToolStripMenuItem.Enabled)
            {
                interval = Properties.Settings.Default.ALTimeU;
                IntervalUnit = Properties.Settings.Default.ALUnitU.ToString();
            }
            else if (!autoladenToolStripMenuItem.Enabled && AutoSavetoolStripMenuItem.Enabled)
            {
                interval = Properties.Settings.Default.ASTimeU;
                IntervalUnit = Properties.Settings.Default.ASUnitU.ToString();
            }
            else
            {
                MessageBox.Show("Fehler bei AutoSave/AutoLoad Trennung.\r\n Autosave zeit wurden verwendet");
                //unklarer Fall auf auto save zurückgeben
                interval = Properties.Settings.Default.ASTimeU;
                IntervalUnit = Properties.Settings.Default.ASUnitU.ToString();
            }
            // Converts the interval to milliseconds, e.g. 2 with "Min" gives 2 × 60000 = 120000.
            // An unknown unit leaves the number as it is, so it is taken as milliseconds.
            switch (IntervalUnit)
            {
                case "Sek":
                    interval *= 1000;
                    break;
                case "Min":
                    interval *= 1000 * 60;
                    break;
                case "Std":
                    interval *= 1000 * 60 * 60;
                    break;
            }

            mainProject.TimerIntervall = interval;
            mainProject.SaveDirectory = Properties.Settings.Default.ProjPathU;
            autoETBEinträgeToolStripMenuItem.Checked = Properties.Settings.Default.EtbAutoEntrU;

            MiroZaPrinting.showDate = Properties.Settings.Default.BottLineDateU;
            MiroZaPrinting.showFilename = Properties.Settings.Default.BottLineFileU;
            MiroZaPrinting.bottomLine = Properties.Settings.Default.BottomLineU;
            MiroZaPrinting.headLine = Properties.Settings.Default.HeadLineU;
            MiroZaPrinting.einheit = Properties.Settings.Default.EinheitU;
            MiroZaPrinting.organisation = Properties.Settings.Default.OrganisationU;
            // An empty stored string means no header image; saveOptions writes an empty string
            // when there is no image, so the two match.
            if (Properties.Settings.Default.HeadLImgU != string.Empty)
            {
                MiroZaPrinting.headImg = MiroZaFunctions.GetImageFromString(Properties.Settings.Default.HeadLImgU);
            }
            else
            {
                MiroZaPrinting.headImg = null;
            }

            miroZaFileSysInterface1.FolderPath = Properties.Settings.Default.LibsPathU;

            //Letzte Projekte
            System.Collections.ArrayList lastProjects = Properties.Settings.Default.LastProjectU;
            bool anyProjectExists = false;
            // Only paths whose files still exist get a menu item, and the menu is disabled when
            // none are left. The old items are cleared only when the list has entries.
            if (lastProjects.Count != 0)
            {
                lastProjtoolStripMenuItem.DropDownItems.Clear();
                foreach (string projectFile in lastProjects)
                {
                    FileInfo projectFileInfo = new FileInfo(projectFile);
                    if (projectFileInfo.Exists)
                    {
                        lastProjtoolStripMenuItem.DropDownItems.Add(projectFile);
                        anyProjectExists = true;
                    }
                }
                if (!anyProjectExists)
                {
                    lastProjtoolStripMenuItem.Enabled = false;
                }
                else
                {
                    lastProjtoolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                lastProjtoolStripMenuItem.Enabled = false;
            }




        }

        /// <summary>
        /// Writes the diary check state and the print header and footer values back to the
        /// settings. It then persists all settings, including any recent-projects list changed in
        /// memory since the last save.
        /// </summary>
        private void saveOptions()
        {
            Properties.Settings.Default.EtbAutoEntrU = autoETBEinträgeToolStripMenuItem.Checked;

            Properties.Settings.Default.BottLineDateU = MiroZaPrinting.showDate;
            Properties.Settings.Default.BottLineFileU = MiroZaPrinting.showFilename;
            Properties.Settings.Default.BottomLineU = MiroZaPrinting.bottomLine;
            Properties.Settings.Default.HeadLineU = MiroZaPrinting.headLine;
            Properties.Settings.Default.EinheitU = MiroZaPrinting.einheit;
            Properties.Settings.Default.OrganisationU = MiroZaPrinting.organisation;
            if (MiroZaPrinting.headImg != null)
            {
                Properties.Settings.Default.HeadLImgU = MiroZaFunctions.GetStringFromImage(MiroZaPrinting.headImg);
            }
            else
            {
                Properties.Settings.Default.HeadLImgU = string.Empty;
            }
            Properties.Settings.Default.Save();

        }
        #endregion
    }
}
