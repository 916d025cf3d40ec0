/*
 * Keeps one open project in memory and reads and writes it as a single ArrayList through
 * BinaryFormatter. The project holds tactical elements keyed by backslash-separated paths of call
 * names, map drawing objects, a diary, notes, orders and one Einsatzdaten object. The methods that
 * change data set projectchanged and raise MainProjectChanged, and while autoentries is true they
 * also write a diary entry through AddEtbEntry. The FileStream fs stays open between opening and
 * saving, and its CanWrite decides the read-only state reported through MainProjectRO and shown by
 * setTitle. A WinForms timer, steered by AutoSave and AutoLoad, either saves changed data or
 * reloads the file on each tick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TalreLor
{
    /// <summary>
    /// The attribute marks the class serializable, but Save and ImportProject serialize only the
    /// list built by updateProjectArray, never this object. The three events are raised without a
    /// null check, so each needs a handler before the first method that raises it runs.
    /// </summary>
    [Serializable()]
    public class MiroZaProjectHandling
    {
        /// <summary>
        /// Holds the collections themselves, not their contents, in the order set by
        /// updateProjectArray. After a file is read it is the deserialized list, and
        /// distributeObjectsOnOpen picks the collections out of it by exact type, so their position
        /// in a file does not matter.
        /// </summary>
        private ArrayList projectobjects;
        /// <summary>
        /// Keys look like Root\Parent\Child: the first segment is MiroZaConstants.mainNode1 or
        /// mainNode2 and the last is normally the element's Rufname. Rename, move, delete and
        /// strength code find descendants as keys that begin with a parent key followed by a
        /// backslash, and some of it relies on the sorted order visiting a key before its
        /// descendants. Opening a file, or restoring after a failed import, replaces this
        /// dictionary with the deserialized one.
        /// </summary>
        private SortedDictionary<string, MiroZaTaktischesElement> tacticalelements;
        /// <summary>
        /// AddGraphicalElement keeps every MiroZaBackImage ahead of the other objects in this list.
        /// </summary>
        private ArrayList graphicalmapobjects;
        /// <summary>
        /// Diary entries are keyed from 1 upward, and AddEtbEntry takes the highest key plus one.
        /// An entry's Parent holds the key of the entry it belongs to, or its own key if it stands
        /// alone.
        /// </summary>
        private Dictionary<int, MiroZaEtbEintrag> einsatztagebuch;
        /// <summary>
        /// Keys are handed out as highest plus one, and deleting a note in deleteObject renumbers
        /// the remaining notes from 1.
        /// </summary>
        private Dictionary<int, MiroZaNotiz> projectnotice;
        /// <summary>
        /// Orders are keyed by number, highest plus one, and are never renumbered on delete.
        /// </summary>
        private Dictionary<int, MiroZaAuftrag> auftraege;
        private MiroZaEinsatzdaten einsatzdaten;
        /// <summary>
        /// A writable stream is opened with FileShare.Read, so other processes can read the file
        /// but not open it for writing. A stream that could only be opened for reading has CanWrite
        /// false, which marks the project read-only. OpenProject(null) reloads the file this stream
        /// names.
        /// </summary>
        private FileStream fs;
        /// <summary>
        /// Together with autosave this flag decides what timerSave_Tick does. Both flags true is
        /// answered with the wrong-combination message on each tick.
        /// </summary>
        private bool autoload;
        private bool autosave;
        /// <summary>
        /// Tick interval in milliseconds, passed on to timerSave by TimerIntervall.
        /// </summary>
        private int intervall;
        private string projectname;
        private string savedirectory;
        /// <summary>
        /// Set by the changing methods. It is cleared by Save after writing, by OpenProject after
        /// reading, by newProject, or through the property. showMessageSpeichern and setTitle read
        /// it.
        /// </summary>
        private bool projectchanged;
        /// <summary>
        /// While true, changes also write diary entries. distributeObjectsOnImport turns it off for
        /// the duration of a merge.
        /// </summary>
        private bool autoentries;


        /// <summary>
        /// Raised with an empty string after changes, and with the file name after opening or
        /// importing.
        /// </summary>
        public event MainProjectChangedEventHandler MainProjectChanged;
        /// <summary>
        /// Raised with true before Save writes, and with false after it finishes or fails.
        /// </summary>
        public event MainProjectSavingEventHandler MainProjectSaving;
        /// <summary>
        /// Raised with true when the open file could only be read for reading, and with false after
        /// newProject.
        /// </summary>
        public event MainProjectROChangedEventHandler MainProjectRO;

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop.
        /// Saves and reloads started by the timer therefore run between UI events, not at the same
        /// time as them.
        /// </summary>
        private System.Windows.Forms.Timer timerSave = new System.Windows.Forms.Timer();


        /// <summary>
        /// Starts with empty collections, autoentries off and the documents folder as save
        /// directory. The timer stays off until AutoSave or AutoLoad turns it on.
        /// </summary>
        public MiroZaProjectHandling()
        {
            projectobjects = new ArrayList();
            tacticalelements = new SortedDictionary<string, MiroZaTaktischesElement>(StringComparer.CurrentCulture);
            graphicalmapobjects = new ArrayList();
            einsatztagebuch = new Dictionary<int, MiroZaEtbEintrag>();
            projectnotice = new Dictionary<int, MiroZaNotiz>();
            auftraege = new Dictionary<int, MiroZaAuftrag>();
            einsatzdaten = new MiroZaEinsatzdaten();
            autoentries = false;
            savedirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            timerSave.Tick += new EventHandler(timerSave_Tick);
            timerSave.Enabled = false;
        }

        /// <summary>
        /// Refills projectobjects on every read, so the caller always gets the same list object
        /// holding the current collections. A reference kept from an earlier read changes with the
        /// next read.
        /// </summary>
        public ArrayList ProjectObjects
        {
            get
            {
                updateProjectArray();
                return projectobjects;
            }
        }

        /// <summary>
        /// Returns the live dictionary; changes made through it neither set projectchanged nor
        /// raise MainProjectChanged.
        /// </summary>
        public SortedDictionary<string, MiroZaTaktischesElement> TacticalElements
        {
            get
            {
                return tacticalelements;
            }
        }
        
        public ArrayList GraphicalMapObjects
        {
            get
            {
                return graphicalmapobjects;
            }
            // Swaps the list without marking the project changed.
            set
            {
                graphicalmapobjects = value;
            }
        }
        public Dictionary<int, MiroZaEtbEintrag> EinsatzTageBuch
        {
            get
            {
                return einsatztagebuch;
            }
        }

        public Dictionary<int, MiroZaNotiz> ProjectNotice
        {
            get
            {
                return projectnotice;
            }
        }

        public Dictionary<int, MiroZaAuftrag> Auftreage
        {
            get
            {
                return auftraege;
            }
        }

        public MiroZaEinsatzdaten Einsatzdaten
        {
            get
            {
                return einsatzdaten;
            }
        }

        public string ProjectName
        {
            get
            {
                return projectname;
            }
            set
            {
                projectname = value;
            }
        }

        public string SaveDirectory
        {
            get
            {
                return savedirectory;
            }
            // An empty string resets the directory to the documents folder; null is stored
            // unchanged.
            set
            {
                if (value == "")
                {
                    savedirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    savedirectory = value;
                }
            }
        }

        public bool ProjectChanged
        {
            get
            {
                return projectchanged;
            }
            set
            {
                projectchanged = value;
            }
        }

        public bool AutoEntries
        {
            get
            {
                return autoentries;
            }
            set {autoentries = value;}
        }

        public bool AutoSave
        {
            get
            {
                return autosave;
            }
            // The timer runs whenever either flag is true, and the tick handler decides what the
            // pair means.
            set
            {
                autosave = value;
                timerSave.Enabled = autosave || autoload;
            }
        }

        public bool AutoLoad
        {
            get
            {
                return autoload;
            }
            set 
            {   
                autoload = value;
                timerSave.Enabled = autosave || autoload;
            }
        }

        public int TimerIntervall
        {
            get
            {
                return intervall;
            }
            // Stop and Start restart the countdown from zero. They also switch the timer on when
            // AutoSave and AutoLoad are both false, in which case the first tick switches it off
            // again. The WinForms timer rejects an interval below 1 with
            // ArgumentOutOfRangeException.
            set 
            {
                intervall = value;
                timerSave.Stop();
                timerSave.Interval = intervall;
                timerSave.Start();
            }
        }

        /// <summary>
        /// Builds a flat list of the map objects followed by the tactical elements in key order. By
        /// contrast, projectobjects holds the collections themselves.
        /// </summary>
        public ArrayList ExportProjectArrayList()
        {
            ArrayList export = new ArrayList();

            foreach (object g in graphicalmapobjects)
            {
                export.Add(g);
            }

            foreach (KeyValuePair<string, MiroZaTaktischesElement> element in tacticalelements)
            {
                export.Add(element.Value);
            }

            return export;
        }


        /// <summary>
        /// Called after one property of element has changed from oldValue to newValue. The kind of
        /// change is found by comparing the element's current fields with newValue in this order:
        /// Rufname, then status (oldValue names an enum member), then the Staerke text, then the
        /// remaining text fields. If element is not in the dictionary, only the changed flag is set
        /// and the event raised.
        /// </summary>
        public void UpdateProject(MiroZaTaktischesElement element, string oldValue, string newValue)
        {
            bool change = false;
            
            // Equals identifies the element rather than its key, because a renamed element's key
            // still holds its old name.
            foreach (KeyValuePair<string, MiroZaTaktischesElement> e in tacticalelements)
            {
                if (e.Value.Equals(element))
                {
                    change = true;
                }
            }

            if (change)
            {
                if (element.Rufname == newValue)
                {
                    // In the rename branch, keys are collected as old/new pairs first and moved
                    // afterwards. A SortedDictionary throws if it is changed while being
                    // enumerated.
                    ArrayList oldkeys = new ArrayList();
                    int index = 0;
                    string newKey = "";
                    string oldKey = "";
                    string rufname = "";
                    foreach (KeyValuePair<string, MiroZaTaktischesElement> k in tacticalelements)
                    {
                        // A key whose last segment differs from its element's Rufname is the
                        // renamed one; its new key keeps the parent part and takes the new name.
                        // Later keys in sort order that continue the renamed key with a backslash
                        // are its descendants. Example: R\A renamed to C gives R\C, and then
                        // R\A\B, which leaves \B once R\A is removed, becomes R\ + C + \B = R\C\B.
                        rufname = k.Key;
                        index = rufname.LastIndexOf("\\");
                        rufname = rufname.Substring(index + 1);
                        if (rufname != k.Value.Rufname)
                        {
                            oldKey = newKey = k.Key;
                            index = newKey.LastIndexOf("\\");
                            newKey = newKey.Remove(index+1);
                            newKey += k.Value.Rufname;
                            oldkeys.Add(new string[2] { oldKey, newKey });
                        }
                        else if (oldValue != "" && newValue != "" && oldKey != "")
                        {
                            rufname = k.Key.Replace(oldKey, "");
                            if (rufname.StartsWith("\\"))
                            {
                                // rufname briefly keeps the renamed key so that oldKey can be
                                // restored after the pair is recorded, which lets further
                                // descendants match against it.
                                rufname = oldKey;
                                oldKey = k.Key;
                                // Nur der Teil des übergeordneten Schlüssels wird ersetzt, nicht jedes Vorkommen des alten Namens.
                                newKey = rufname.Remove(rufname.LastIndexOf("\\") + 1) + newValue + k.Key.Substring(rufname.Length);
                                oldkeys.Add(new string[2] { oldKey, newKey });
                                oldKey = rufname;
                            }
                        }
                    }

                    // Add runs before Remove, and Add throws ArgumentException when a key with the
                    // new path already exists. TryGetValue always finds s[0] here, because the key
                    // was read from the dictionary.
                    foreach (string[] s in oldkeys)
                    {
                        MiroZaTaktischesElement elementtoAdd;
                        tacticalelements.TryGetValue(s[0], out elementtoAdd);
                        tacticalelements.Add(s[1], elementtoAdd);
                        tacticalelements.Remove(s[0]);
                    }
                    if (autoentries && oldValue != "" && newValue != "")
                    {
                        MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjChg + ": " + oldValue);
                        entry.Bemerkungen = "Rufname: " + oldValue + " --> " + newValue;
                        AddEtbEntry(entry);
                    }
                }
                else if (Enum.IsDefined(typeof(MiroZaEnumStatus), oldValue))
                {
                    // The status branch is taken when oldValue is exactly the name of a
                    // MiroZaEnumStatus member. Every descendant of the element gets the new status
                    // and the element's Zeitpunkt. timeStamp is read only after parentKey has been
                    // set, so its initial value is never used.
                    string parentKey = "";
                    DateTime timeStamp = DateTime.Now;
                    foreach (KeyValuePair<string, MiroZaTaktischesElement> item in tacticalelements)
                    {
                        if (item.Value.Equals(element))
                        {
                            parentKey = item.Key;
                            timeStamp = item.Value.Zeitpunkt;
                        }
                        else if (parentKey != "" && item.Key.StartsWith(parentKey) && item.Key.Replace(parentKey, "").StartsWith("\\"))
                        {
                           
                           // Enum.Parse throws when newValue is neither a member name nor a
                           // number. ts is the time the child spent in its previous status,
                           // measured up to the parent's timestamp. Example: a child at 10:00 and
                           // a parent at 12:30 on the same day give "0Tg. 2Std. 30Min. ".
                           item.Value.status = (MiroZaEnumStatus)Enum.Parse(typeof(MiroZaEnumStatus), newValue);
                           TimeSpan ts = timeStamp.Subtract(item.Value.Zeitpunkt);
                           item.Value.Zeitpunkt = timeStamp;

                           string lastStatus = ts.Days + "Tg. " + ts.Hours + "Std. " + ts.Minutes + "Min. ";
                           item.Value.Verlauf += "\r\n" + System.DateTime.Now.ToString() + "  -  Status durch übergeordnete Einheit geändert: " + item.Value.Status + " (letzter Status: " + lastStatus +")";
                        } 
                    }

                    if (autoentries && oldValue != "" && newValue != "")
                    {
                        MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjStateChg + ": " + element.Rufname);
                        entry.Bemerkungen = "Status: " + oldValue + " --> " + newValue;
                        // The entry carries the element's Zeitpunkt instead of its own creation
                        // time.
                        entry.Zeitpunkt = element.Zeitpunkt;
                        AddEtbEntry(entry);
                    }
                }
                else if (element.Staerke.ToString()== newValue)
                {
                    // The strength branch matches when the Staerke's text form equals newValue,
                    // and it only writes a diary entry.
                    if (autoentries && oldValue != "" && newValue != "")
                    {
                        MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjStaerkeChg + ": " + element.Rufname);
                        entry.Bemerkungen = "Stärke: " + oldValue + " --> " + newValue;
                        AddEtbEntry(entry);
                    }
                }
                else if (autoentries)
                {
                    // For any other field, the label is set by each of Organisation,
                    // Erreichbarkeit and Ort that equals newValue, so the last match wins; with no
                    // match the remark holds only the values. Unlike the branches above, an empty
                    // oldValue is still logged here and shown as "leeres Feld".
                    MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjChg + ": " + element.Rufname);
                    if (element.Organisation == newValue)
                    {
                        entry.Bemerkungen = "Organisation: ";
                    }
                    if (element.Erreichbarkeit == newValue)
                    {
                        entry.Bemerkungen = "Erreichbarkeit: ";
                    }
                    if (element.Ort == newValue)
                    {
                        entry.Bemerkungen = "Ort: ";
                    }
                    if (oldValue == "")
                    {
                        oldValue = "leeres Feld";
                    }
                    entry.Bemerkungen += oldValue + " --> " + newValue;
                    AddEtbEntry(entry);
                }
            }
            // Set even when element was not found or no branch wrote anything.
            projectchanged = true;
            MainProjectChanged(this, "");
        }

               

        /// <summary>
        /// Drop handler for a new symbol. It reads the drop data and the symbol from the drag
        /// payload, builds an element and lets the dialog edit it through ref, which may replace
        /// the instance. Rufname may list several names separated by ';', and each non-empty name
        /// becomes its own clone with its own key.
        /// </summary>
        public void AddTacticalElement(object sender, DragEventArgs e)
        {
            MiroZaDragDropData ddData = (MiroZaDragDropData)e.Data.GetData(typeof(MiroZaDragDropData));
            MiroZaTaktischesElement element = new MiroZaTaktischesElement((MiroZaZeichen)e.Data.GetData(typeof(MiroZaZeichen)), ddData.MapId, ddData.Point, ddData.imgSize);
           
            MiroZaNewTaktElemDialog dialog = new MiroZaNewTaktElemDialog(ref element ,getRufnamen());
            

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string[] rufnamen = element.Rufname.Split(';');
                int rufnameIndex = 0;

                foreach (string rufname in rufnamen)
                {
                    if (rufname != "")
                    {
                        MiroZaTaktischesElement elementToAdd = element.Clone();
                        elementToAdd.Rufname = rufname;
                        Point p = new Point();
                        // The offset uses the position in the split list, empty names included, so
                        // "A;;B" puts A at (0,0) and B at (10,10).
                        p.X = 5 * rufnameIndex;
                        p.Y = 5 * rufnameIndex;
                        elementToAdd.setPoint(p);
                        int number = 0;
                        int suffixNumber = 0;

                        string key = null;
                        // A RufnameParent ending in ":node" is a tree path: the text before the
                        // last ':' is the parent key, and an empty path means the mainNode1 root.
                        // Otherwise RufnameParent is a call name looked up among the elements; the
                        // last match in key order wins, and no match puts the element under
                        // mainNode2.
                        if (ddData.RufnameParent.EndsWith(":node"))
                        {
                            int index = ddData.RufnameParent.LastIndexOf(":");
                            key = ddData.RufnameParent.Remove(index);
                            if (key == "")
                            {
                                key = MiroZaConstants.mainNode1 + "\\";
                            }
                            else
                            {
                                key += "\\";
                            }
                            key += elementToAdd.Rufname;

                        }
                        else 
                        {
                            foreach (KeyValuePair<string, MiroZaTaktischesElement> item in tacticalelements)
                            {
                                if (item.Value.Rufname == ddData.RufnameParent)
                                {
                                    key = item.Key + "\\" + elementToAdd.Rufname;
                                }
                            }
                            if (key == null)
                            {
                                key = MiroZaConstants.mainNode2 + "\\" + elementToAdd.Rufname;
                            }
                        }
                        if (dialog.cBPersuMap.Checked)
                        {
                            // The check box moves the key from the mainNode2 root to mainNode1 by
                            // string replacement and sets map id 1.
                            key = key.Replace(MiroZaConstants.mainNode2, MiroZaConstants.mainNode1);
                            elementToAdd.setMapId(1);
                        }
                        // Nur Einheiten mit genau diesem Rufname, auch schon mit Nummer ("Rufname_2"), zählen;
                        // angehängt wird die höchste Nummer + 1.
                        foreach (KeyValuePair<string, MiroZaTaktischesElement> item2 in tacticalelements)
                        {
                            // Numbering looks at every key in the dictionary, in all branches. An
                            // exact leaf match needs at least 1, and Name_N with an integer N
                            // needs N+1. Example: with R\Pump and S\Pump_3 present, number becomes
                            // 4 and the new key ends in Pump_4. A name that exists nowhere gets no
                            // suffix.
                            string rufname2 = item2.Key.Substring(item2.Key.LastIndexOf("\\") + 1);
                            if (rufname2 == elementToAdd.Rufname)
                            {
                                number = Math.Max(number, 1);
                            }
                            else if (rufname2.StartsWith(elementToAdd.Rufname + "_") && int.TryParse(rufname2.Substring(elementToAdd.Rufname.Length + 1), out suffixNumber))
                            {
                                number = Math.Max(number, suffixNumber + 1);
                            }
                        }
                        if (number > 0)
                        {
                            key = key + "_" + number.ToString();
                            elementToAdd.Rufname = elementToAdd.Rufname + "_" + number.ToString();
                            // number is reused as an index here. The text from the last carriage
                            // return onward is cut off, which drops the last line of the copied
                            // history.
                            number = elementToAdd.Verlauf.LastIndexOf("\r");
                            elementToAdd.Verlauf = elementToAdd.Verlauf.Remove(number);
                        }
                        element.setImgSize(ddData.imgSize);
                        try
                        {
                            // Add throws ArgumentException for an existing key. The loop then
                            // stops, names already added stay, and the project is still marked
                            // changed.
                            tacticalelements.Add(key, elementToAdd);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Element mit diesem Namen existiert schon. " + ex.Message);
                            break;
                        }
                        
                        // Only elements under mainNode1 get an "added" diary entry.
                        if (autoentries && key.StartsWith(MiroZaConstants.mainNode1))
                        {
                            MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjAdd + ": " + elementToAdd.Rufname);
                            entry.Bemerkungen = key;
                            AddEtbEntry(entry);
                        }
                    }
                    rufnameIndex++;
                }
                projectchanged = true;
                MainProjectChanged(this, "");
            }
        }

        /// <summary>
        /// A MiroZaBackImage is inserted right after the background images already in the list, so
        /// backgrounds stay ahead of other objects. Example: [Back, Back, Line] plus a new Back
        /// counts 2 and inserts at index 2, giving [Back, Back, Back, Line]. Types are compared
        /// exactly, so subclasses are added at the end.
        /// </summary>
        public void AddGraphicalElement(object ObjectToAdd)
        {
            if (graphicalmapobjects.Count > 0 && ObjectToAdd.GetType() == (typeof(MiroZaBackImage)))
            {
                int index = 0;
                foreach (object o in graphicalmapobjects)
                {
                    if (o.GetType() == typeof(MiroZaBackImage))
                    {
                        index++;
                    }
                }
                graphicalmapobjects.Insert(index, ObjectToAdd);
                projectchanged = true;
                MainProjectChanged(this, "");
            }
            else
            {
                graphicalmapobjects.Add(ObjectToAdd);
                projectchanged = true;
                MainProjectChanged(this, "");
            } 
        }

        public void AddEtbEntry(MiroZaEtbEintrag EntryToAdd)
        {
            // The new key is the highest existing key plus one, or 1 for an empty diary; keys {1,
            // 2, 5} give 6. Parent 0 marks a standalone entry, which then points to its own key;
            // any other Parent is kept as given.
            int key = 0;

            foreach (KeyValuePair<int, MiroZaEtbEintrag> item in einsatztagebuch)
            {
                if (item.Key > key)
                {
                    key = item.Key;
                }
            }
            key = key + 1;
            if (EntryToAdd.Parent == 0)
            {
                EntryToAdd.Parent = key;
            }
            einsatztagebuch.Add(key, EntryToAdd);
            projectchanged = true;
            MainProjectChanged(this, "");
        }

        public void AddNotice(MiroZaNotiz NoticeToAdd)
        {
            // Uses the same numbering as AddEtbEntry; notes have no parent link.
            int key = 0;

            foreach (KeyValuePair<int, MiroZaNotiz> item in projectnotice)
            {
                if (item.Key > key)
                {
                    key = item.Key;
                }
            }
            key = key + 1;

            projectnotice.Add(key, NoticeToAdd);
            projectchanged = true;
            MainProjectChanged(this, "");
        }

        public void ClearEtb()
        {
            if (MessageBox.Show("Das Tagebuch wird gelöscht, damit ist keine Nachverfolgung des Einsatzes möglich!", MiroZaConstants.ApplicationName,
                MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // After clearing, AddEtbEntry numbers from 1 again. The deletion entry is written
                // even when autoentries is false, so the cleared diary starts with a record of its
                // deletion.
                einsatztagebuch.Clear();
                MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbDeleted);
                
                entry.Bemerkungen = MiroZaConstants.EtbDelRemark;
                AddEtbEntry(entry);
                projectchanged = true;
                MainProjectChanged(this, "");


            }

        }

        public void ClearNotizbuch()
        {
            // Cancel leaves the notes untouched.
            if (MessageBox.Show("Das Notizbuch wird gelöscht!", MiroZaConstants.ApplicationName,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                projectnotice.Clear();
                projectchanged = true;
                MainProjectChanged(this, "");
            }
        }

        /// <summary>
        /// The sender's exact type picks what is deleted: the map view, the personnel overview or
        /// the notebook. Any other sender does nothing.
        /// </summary>
        public void deleteObject(object sender, object deletedObject)
        {
            string rufnameParent = "xxx";
            string parentKey = "";
            int index = 0;
            ArrayList keysToDelete = new ArrayList();
            if (sender.GetType() == typeof(MiroZaLagekarte))
            {
                if (deletedObject.GetType() != typeof(MiroZaTaktischesElement))
                {
                    // Non-tactical map objects are removed from the map list, and ArrayList.Remove
                    // ignores an object that is not in it.
                    graphicalmapobjects.Remove(deletedObject);
                    projectchanged = true;
                    MainProjectChanged(this, "");
                }
                else
                {
                    string key = "";
                    MiroZaTaktischesElement e = (MiroZaTaktischesElement)deletedObject;
                    // The element's key is found by reference comparison with ==.
                    foreach (KeyValuePair<string, MiroZaTaktischesElement> item in tacticalelements)
                    {
                        if (item.Value == e)
                        {
                            key = item.Key;
                            break;
                        }
                    }

                    // An element under mainNode2 has no place in the personnel tree, so confirming
                    // removes just this key.
                    if (key.StartsWith(MiroZaConstants.mainNode2))
                    {
                        if (MessageBox.Show("Soll das Element gelöscht werden?\r\n" + key, MiroZaConstants.ApplicationName,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            tacticalelements.Remove(key);
                        }
                    }
                    else
                    {
                        // Yes removes the element and its descendants from the tree. No only takes
                        // it off the map by setting map id 0, and its key stays. Cancel keeps
                        // everything, but the project is still marked changed.
                        DialogResult result = MessageBox.Show("Soll das Element auch aus dem Personal gelöscht werden?\r\n" + key,
                                                            "Element löschen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            tacticalelements.Remove(key);

                            // getStaerke only overwrites a parent that still has an available
                            // child. Zeroing the parent's counts keeps a parent left without
                            // children from holding a sum that included the removed element.
                            index = key.LastIndexOf("\\");
                            parentKey = key.Substring(0, index);
                            MiroZaTaktischesElement elem;
                            if (tacticalelements.TryGetValue(parentKey, out elem))
                            {
                                elem.Staerke.Fuehrer = 0;
                                elem.Staerke.Unterfuehrer = 0;
                                elem.Staerke.Helfer = 0;
                            }

                            string deletedKeys = "";
                            foreach (KeyValuePair<string, MiroZaTaktischesElement> item in tacticalelements)
                            {
                                // A descendant is a key that begins with a backslash once the
                                // deleted key is removed from it. The keys are collected first and
                                // removed after the loop, because the dictionary cannot change
                                // during enumeration.
                                if (item.Key.Contains(key) && item.Key.Replace(key,"").StartsWith("\\"))
                                {
                                    keysToDelete.Add(item.Key);
                                }
                            }
                            foreach (string s in keysToDelete)
                            {
                                tacticalelements.Remove(s);
                                deletedKeys = deletedKeys + s + ",";
                            }

                            if (autoentries)
                            {
                                MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjDel + ": " + e.Rufname);
                                entry.Bemerkungen = key + "\r\nGelöschte Untereinheiten:" + deletedKeys;
                                AddEtbEntry(entry);
                            }
                        }
                        if (result == DialogResult.No)
                        {
                            e.setMapId(0);

                            if (autoentries)
                            {
                                MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjDelMap + ": " + e.Rufname);
                                entry.Bemerkungen = key;
                                AddEtbEntry(entry);
                            }
                        }

                    }
                    projectchanged = true;
                    MainProjectChanged(this, "");
                }
            }
            else if (sender.GetType() == typeof(MiroZaPersonalUebersicht))
            {
                string deletedKeys = "";
                
                // One pass collects the element's key and then, as the sorted order visits them
                // afterwards, the keys of its descendants. Nothing is removed unless the user
                // confirms.
                foreach (KeyValuePair<string, MiroZaTaktischesElement> item in tacticalelements)
                {
                    if (item.Value.Equals(deletedObject))
                    {
                        keysToDelete.Add(item.Key);
                        rufnameParent = item.Key;
                    }
                    else if (item.Key.Contains(rufnameParent) && item.Key.Replace(rufnameParent, "").StartsWith("\\"))
                    {
                        keysToDelete.Add(item.Key);
                        deletedKeys = deletedKeys + item.Key + ",";
                    }
                }
                if (MessageBox.Show("Soll das Element und seine Unterelementegelöscht werden?", MiroZaConstants.ApplicationName,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    foreach (string s in keysToDelete)
                    {
                        tacticalelements.Remove(s);
                    }
                    // Resets the former parent's counts, for the same reason as in the map branch.
                    index = rufnameParent.LastIndexOf("\\");
                    parentKey = rufnameParent.Substring(0, index);
                    MiroZaTaktischesElement elem;
                    if (tacticalelements.TryGetValue(parentKey, out elem))
                    {
                        elem.Staerke.Fuehrer = 0;
                        elem.Staerke.Unterfuehrer = 0;
                        elem.Staerke.Helfer = 0;
                    }
                    if (deletedKeys != null)
                    {
                        if (autoentries && deletedKeys != null)
                        {
                            MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjDel + ": " + rufnameParent);
                            entry.Bemerkungen = rufnameParent + "\r\nGelöschte Untereinheiten:" + deletedKeys;
                            AddEtbEntry(entry);
                        }

                        projectchanged = true;
                        MainProjectChanged(this, "");
                    }
                }
            }
            else if (sender.GetType() == typeof(MiroZaNotizbuch))
            {
                if (MessageBox.Show("Soll die Notiz gelöscht werden?\r\n", MiroZaConstants.ApplicationName,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // The note is removed by reference, and the remaining notes are renumbered
                    // from 1 in enumeration order. With keys 1, 2, 3 and note 2 deleted, the old
                    // note 3 becomes 2.
                    MiroZaNotiz deletedNotice = (MiroZaNotiz)deletedObject;
                    ArrayList arr = new ArrayList();
                    int nr = 0;
                    foreach (KeyValuePair<int, MiroZaNotiz> item in projectnotice)
                    {
                        if (item.Value != deletedNotice)
                        {
                            arr.Add(item.Value);
                        }
                    }
                    projectnotice.Clear();
                    nr = 1;
                    foreach (MiroZaNotiz fn in arr)
                    {
                        projectnotice.Add(nr, fn);
                        nr = nr + 1;
                    }

                    projectchanged = true;
                    MainProjectChanged(this, "");
                }
            }
        }

        /// <summary>
        /// Moves the element at key dragNode and its descendants below the key targetNode; both
        /// arguments are full keys.
        /// </summary>
        public void moveInTree(string dragNode, string targetNode)
        {
            // Refuses a target equal to or below the dragged key. Example: dragging R\A onto R\A\B
            // leaves \B and is refused, while R\AB leaves B and is allowed.
            if (targetNode.StartsWith(dragNode))
            {
                string helpstring = targetNode.Replace(dragNode, "");
                if(helpstring.StartsWith("\\") || helpstring == "" )
                {
                    MessageBox.Show("Eine Einheit kann nicht einer ihr selbst untergeordneten Einheit, untergeordnet werden!", 
                                    "Unzulässige Unterordnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            string key = "";
            string rufnameParent = "";
            string key2 = "";
            int index = 0;
            ArrayList dragKeys = new ArrayList();
 
            if (dragNode != targetNode)
            {
                foreach (KeyValuePair<string, MiroZaTaktischesElement> item in tacticalelements)
                {
                    // For each key at or below dragNode, the new key is the target, then the
                    // dragged leaf, then the remaining path. Example: dragging R\A onto R\C turns
                    // R\A\B into R\C\A\B. The dragged key itself takes its element's Rufname as
                    // its leaf.
                    if (item.Key.Contains(dragNode))
                    {
                        
                        index = dragNode.LastIndexOf("\\");
                        rufnameParent = dragNode.Substring(index + 1);
                        key2 = item.Key.Replace(dragNode, "");
                        if (key2 == "" || key2.StartsWith("\\"))
                        {
                            rufnameParent = rufnameParent + key2;
                            if (item.Key.StartsWith(dragNode))
                            {
                                if (targetNode != MiroZaConstants.mainNode2)
                                {
                                    if (item.Key == dragNode)
                                    {
                                        key = targetNode + "\\" + item.Value.Rufname;
                                    }
                                    else
                                    {
                                        key = targetNode + "\\" + rufnameParent;
                                    }
                                    dragKeys.Add(new string[2] {item.Key, key});
                                }
                                else
                                {
                                    // Moving to the mainNode2 root flattens the subtree: every
                                    // moved element lands directly below the root under its own
                                    // Rufname, so R\A\B becomes mainNode2 + \B.
                                    key = targetNode + "\\" + item.Value.Rufname;
                                    dragKeys.Add(new string[2] {item.Key, key});
                                }
                            }
                        }
                    }
                }
                
                // The pairs are applied after enumeration, and Add throws if a target key already
                // exists. Elements moved to the mainNode2 root get map id 1.
                foreach (string[] s in dragKeys)
                {
                    MiroZaTaktischesElement elementToMove;
                    tacticalelements.TryGetValue(s[0], out elementToMove);
                    if (targetNode == MiroZaConstants.mainNode2)
                    {
                        elementToMove.setMapId(1);
                    }
                    tacticalelements.Add(s[1], elementToMove);
                    tacticalelements.Remove(s[0]);
                }

                // Zeroes the former parent's counts, as deleteObject does, so getStaerke does not
                // keep the moved element's share there.
                index = dragNode.LastIndexOf("\\");
                rufnameParent = dragNode.Substring(0, index);
                MiroZaTaktischesElement elem;
                if (tacticalelements.TryGetValue(rufnameParent, out elem))
                {
                    elem.Staerke.Fuehrer = 0;
                    elem.Staerke.Unterfuehrer = 0;
                    elem.Staerke.Helfer = 0;
                }
                if (autoentries)
                {
                    index = dragNode.LastIndexOf("\\");
                    rufnameParent = dragNode.Substring(index+1);
                    MiroZaEtbEintrag entry = new MiroZaEtbEintrag(MiroZaConstants.EtbObjMov + ": " + rufnameParent);
                    entry.Bemerkungen = dragNode + " --> " + targetNode;
                    AddEtbEntry(entry);
                }
                projectchanged = true;
                MainProjectChanged(this, "");
            }
        }

        /// <summary>
        /// Orders are numbered highest plus one. The diary entry lists the recipients separated by
        /// commas, with the trailing comma trimmed, followed by the order text.
        /// </summary>
        public void AddAuftrag(MiroZaAuftrag AuftragToAdd)
        {
            int key = 0;

            foreach (KeyValuePair<int, MiroZaAuftrag> item in auftraege)
            {
                if (item.Key > key)
                {
                    key = item.Key;
                }
            }
            key = key + 1;

            auftraege.Add(key, AuftragToAdd);
            if (autoentries)
            {
                MiroZaEtbEintrag entry = new MiroZaEtbEintrag("Auftrag " + key + " erstellt. ");
                entry.Inhalt += "Absender: " + AuftragToAdd.Absender + ", Verfasser: " + AuftragToAdd.Verfasser;
                if (AuftragToAdd.Empfaenger.Count != 0)
                {
                    entry.Bemerkungen = "Empfänger: ";
                    foreach (MiroZaTaktischesElement element in AuftragToAdd.Empfaenger)
                    {
                        entry.Bemerkungen += element.Rufname + ",";
                    }
                    entry.Bemerkungen = entry.Bemerkungen.TrimEnd(',');
                }
                entry.Bemerkungen += "\r\nAuftragsinhalt: " + AuftragToAdd.Inhalt;
                AddEtbEntry(entry);
            }
            projectchanged = true;
            MainProjectChanged(this, "");
        }


        public void AuftragChanged(AuftragEventArgs e)
        {
            // ContainsValue scans all orders. e.Number is used as given and is not checked against
            // the order's key. The changed flag is set whether or not the order is known.
            if (auftraege.ContainsValue(e.Auftrag))
            {
                if (autoentries)
                {
                    MiroZaEtbEintrag entry = new MiroZaEtbEintrag("Auftrag " + e.Number.ToString() + " geändert");

                    entry.Bemerkungen = e.Bemerkungen;

                    AddEtbEntry(entry);
                }
            }

            projectchanged = true;
            MainProjectChanged(this, "");
        }

        public void AuftragDelete(int number)
        {
            if (MessageBox.Show("Soll Auftrag " + number.ToString() + " gelöscht werden?\r\n", MiroZaConstants.ApplicationName,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Dictionary.Remove ignores a number that does not exist, but the deletion entry
                // and change event still follow. Because AddAuftrag uses highest plus one,
                // deleting order 3 of {1, 2, 3} lets the next order take 3 again.
                auftraege.Remove(number);

                if (autoentries)
                {
                    MiroZaEtbEintrag entry = new MiroZaEtbEintrag("Auftrag " + number + " gelöscht");

                    AddEtbEntry(entry);
                }
            
                projectchanged = true;
                MainProjectChanged(this, "");
            }
            
        }

        public void EinsDataChanged()
        {
            // The handover flag is cleared only when the entry is written. With autoentries off
            // the flag stays set, and a later change with autoentries on logs the handover then.
            // The remark is the text of Uebergaben from its last "Übergebender" onward.
            if (autoentries && einsatzdaten.FlagUebergabe)
            {
                MiroZaEtbEintrag entry = new MiroZaEtbEintrag("Übergabe durchgeführt");
                entry.Bemerkungen = einsatzdaten.Uebergaben.Substring(einsatzdaten.Uebergaben.LastIndexOf("Übergebender"));
                AddEtbEntry(entry);
                einsatzdaten.FlagUebergabe = false;
            }
            projectchanged = true;
            MainProjectChanged(this, "");
        }

        public void newProject()
        {
            // Goes on only when showMessageSpeichern allows it. The old stream is closed so the
            // file is released, and the read-only state is reset.
            if(showMessageSpeichern())
            {
                clearData();
                projectname = null;
                projectchanged = false;
                MainProjectChanged(this, "");
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
                MainProjectRO(this, false);
            }
        }

        /// <summary>
        /// Remembers the chosen file's folder as savedirectory before loading it.
        /// </summary>
        public void OpenProject()
        {
            int index = 0;
            
            if(showMessageSpeichern())
            {                
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.InitialDirectory = savedirectory;
                openFileDialog1.Filter = MiroZaConstants.ProjectFileFilter;
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.Multiselect = false;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (openFileDialog1.FileName != "")
                    {
                        index = openFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                        savedirectory = openFileDialog1.FileName.Remove(index);
                        OpenProject(openFileDialog1.FileName);
                    }
                }
            }

        }

        public void OpenProject(string file)
        {
            // A null file reloads the file the open stream names, which is how the autoload timer
            // refreshes; with no open stream it does nothing.
            if (file == null)
            {
                // Neu laden (Autoladen, Aktualisieren) geht nur mit einer offenen Datei.
                if (fs == null)
                {
                    return;
                }
                file = fs.Name;
            }
            if (fs != null)
            {
                fs.Close();
            }
            try
            {
                // The first attempt opens for writing and lets others only read. If that fails,
                // for example because another process holds the file for writing with
                // FileShare.Read, the second attempt opens read-only and lets others keep writing.
                // That stream later reports CanWrite false, and the project is shown in read mode.
                fs = new FileStream(file, FileMode.Open, System.IO.FileAccess.ReadWrite, FileShare.Read);
            }
            catch
            {
                try
                {
                    fs = new FileStream(file, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim öffnen der Datei: " + ex.Message, MiroZaConstants.ApplicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            
           
            if(fs != null)
            {
                // ProjectBinder limits which types the file may contain, and any other type makes
                // Deserialize throw. The catch then leaves the current project as it was, because
                // clearData runs only after a successful read.
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = new ProjectBinder();
                ArrayList opened;
                try
                {
                    opened = (ArrayList)formatter.Deserialize(fs);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Die Datei ist kein gültiges Projekt (" + ex.Message + ")", MiroZaConstants.ApplicationName, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Collections missing from the file stay empty after clearData, and einsatzdaten
                // becomes a fresh object.
                clearData();
                projectobjects = opened;
                distributeObjectsOnOpen();
                if (file != null)
                {
                    projectname = file;
                }
                projectchanged = false;
                MainProjectChanged(this, projectname);
                // A stream opened by the fallback path cannot write, which reports the project as
                // read-only.
                MainProjectRO(this, !fs.CanWrite);
            } 
        }

        /// <summary>
        /// Without a project name it defers to SaveAs, which calls back into this method once a
        /// file is chosen. MainProjectSaving brackets the write with true and false on every return
        /// path of the writing branch.
        /// </summary>
        public bool Save()
        {
            IFormatter formatter = new BinaryFormatter();

            if (projectname == null)
            {
                return SaveAs();
            }
            else
            {
                MainProjectSaving(this, true);
                updateProjectArray();
                // The stream is closed and reopened for writing whether it was read-only or not.
                // FileMode.OpenOrCreate creates the file on its first save.
                if(fs != null)
                {
                    fs.Close();
                }
                try
                {
                    fs = new FileStream(projectname, FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, FileShare.Read);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim speichern der Datei. Datei schreibgeschützt? " + ex.Message, MiroZaConstants.ApplicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProjectSaving(this, false);
                    return false;
                }
                
                try
                {
                    // projectchanged is cleared as soon as the project file is written, before the
                    // backup.
                    formatter.Serialize(fs, projectobjects);
                    projectchanged = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim speichern der Datei. Datei schreibgeschützt? " + ex.Message, MiroZaConstants.ApplicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProjectSaving(this, false);
                    return false;
                }
                try
                {
                    // Every save also writes a copy to backup.fsp in the documents folder,
                    // independent of savedirectory. A failure here returns false even though the
                    // project file has already been written and the project counts as saved.
                    FileStream backup = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\backup.fsp", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                
                    formatter.Serialize(backup, projectobjects);
                    backup.Close();
                }
                catch
                {
                    MessageBox.Show("Fehler beim speichern des Backups.\r\nProjekt unter anderem Namen speichern!", MiroZaConstants.ApplicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProjectSaving(this, false);
                    return false;
                }
                
                MainProjectSaving(this, false);
                // The stream was opened for writing above, so this reports a writable project.
                MainProjectRO(this, !fs.CanWrite);
                return true;
            }
        }

        /// <summary>
        /// Cancel returns false and changes nothing. Otherwise projectname is set first, so Save
        /// takes its writing branch, and the file's folder becomes savedirectory.
        /// </summary>
        public bool SaveAs()
        {
            int index = 0;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = savedirectory;
            saveFileDialog1.Filter = MiroZaConstants.ProjectFileFilter;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                projectname = saveFileDialog1.FileName;
                index = saveFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                savedirectory = saveFileDialog1.FileName.Remove(index);
                return Save();
            }
            return false;
        }

        /// <summary>
        /// The timer is stopped while saving or reloading and restarted afterwards. Message boxes
        /// shown during those calls keep the message loop running and could otherwise deliver
        /// another tick into the same work. Autosave writes only when something changed; autoload
        /// reloads on every tick without asking, replacing any unsaved changes in memory.
        /// </summary>
        private void timerSave_Tick(object sender, EventArgs e)
        {
            if(autosave && !autoload)
            {
                if (projectchanged)
                {
                    timerSave.Stop();
                    Save();
                    timerSave.Start();  
                }
            }
            else if (!autosave && autoload)
            {
                timerSave.Stop();
                OpenProject(null);
                timerSave.Start();
            }
            else if (!autosave && !autoload)
            {
                // With both flags false the timer switches itself off, which also happens after
                // TimerIntervall has started it.
                timerSave.Stop();
                timerSave.Enabled = false;
            }
            else
            {
                // Both flags true has no defined action, and this message appears on every tick.
                MessageBox.Show("Falsche AutoSave <-> AutoLoad Kombination");
            }
        }

        /// <summary>
        /// Merges another project file into the current one. The current file itself is refused,
        /// recognised by comparing its name with projectname.
        /// </summary>
        public void ImportProject()
        {
            int index = 0;
            FileStream importData;
            ArrayList importList = new ArrayList();
            
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = savedirectory;
            openFileDialog1.Filter = MiroZaConstants.ProjectFileFilter ;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "" && openFileDialog1.FileName !=  projectname)
                {
                    string fileName = openFileDialog1.FileName;

                    index =  openFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                    savedirectory = openFileDialog1.FileName.Remove(index);
                    
                    try
                    {
                        importData = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    }
                    catch (Exception ex)
                    {      
                        MessageBox.Show("Fehler beim öffnen der Datei: " + ex.Message, MiroZaConstants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    if (importData != null)
                    {
                        IFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new ProjectBinder();
                        bool autoEntriesBackup = autoentries;
                        // The current project is first serialized into memory, because
                        // distributeObjectsOnImport changes the live collections item by item. If
                        // anything throws, the snapshot is read back and distributed, which
                        // replaces the collections with new instances; code holding the old ones
                        // must fetch them again.
                        updateProjectArray();
                        MemoryStream ms = new MemoryStream();
                        formatter.Serialize(ms, projectobjects);
                        try
                        {
                            // Exceptions from the merge itself, such as Add on a tactical key that
                            // already exists, land in the same catch as a failed read.
                            importList = (ArrayList)formatter.Deserialize(importData);

                            distributeObjectsOnImport(importList, openFileDialog1.FileName);
                            importData.Close();
                            ms.Close();
                        }
                        catch (Exception ex)
                        {
                            // Bricht der Import ab, gelten die automatischen Einträge wieder wie vorher.
                            autoentries = autoEntriesBackup;
                            ms.Position = 0;
                            projectobjects = (ArrayList)formatter.Deserialize(ms);
                            distributeObjectsOnOpen();
                            MessageBox.Show("Die Datei ist kein gültiges Projekt (" + ex.Message + ")", MiroZaConstants.ApplicationName,
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            importData.Close();
                            ms.Close();
                            // The abort entry is written whether autoentries is on or not.
                            MiroZaEtbEintrag entry = new MiroZaEtbEintrag("Import abgebrochen");
                            AddEtbEntry(entry);
                            return;
                        }

                        // Also raised when the options dialog was cancelled and nothing was
                        // merged.
                        MainProjectChanged(this, projectname);
                    }
                }
                else
                {
                    MessageBox.Show("Die Datei kann nicht importiert werden (Datei unbekannt oder gleiche Datei)",
                                    MiroZaConstants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Returns true when the caller may go on: nothing is unsaved, the user declined saving, or
        /// saving succeeded. Cancel or a failed save returns false.
        /// </summary>
        public bool showMessageSpeichern()
        {
            if (projectchanged)
            {
                DialogResult result = MessageBox.Show("Projekt nicht gespeichert! Jetzt speichern?", MiroZaConstants.ApplicationName
                    , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    return Save();
                }
                else if (result == DialogResult.No)
                {
                    return true;
                }
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Computes the strength of everything under mainNode1 and writes the intermediate sums
        /// into the elements themselves. For each key with at least three segments, the parent's
        /// Staerke and AGT are overwritten by the first available child seen and added to by later
        /// ones. Children with status nicht_verfuegbar are skipped. Keys with exactly two segments,
        /// the top-level units, are added to the result.
        /// </summary>
        public MiroZaStaerke getStaerke(out int agt)
        {
            MiroZaStaerke sum = new MiroZaStaerke();
            int sumAGT = 0;
            MiroZaTaktischesElement actElement;
            string key;
            string oldkey = "";
            ArrayList keys = new ArrayList();
            ArrayList summed = new ArrayList();
           
            foreach (string s in tacticalelements.Keys)
            {
                if (s.StartsWith(MiroZaConstants.mainNode1))
                {
                    keys.Add(s);
                }
            }
            // The parent sums are complete only if each child is handled before its parent, so
            // that a parent already holds its children's total when it is added to its own parent.
            // That order comes from sorting with StringComparerDescending.
            keys.Sort(new StringComparerDescending());
            foreach (string s in keys)
            { 
                string[] helpstring = s.Split('\\');
                
                if (helpstring.Length > 2)
                {
                    if (tacticalelements.TryGetValue(s, out actElement))
                    {
                        int index = s.LastIndexOf("\\" + helpstring[helpstring.Length - 1]);
                        key = s.Remove(index);
                        
                        // summed keeps a parent whose children are not visited one after another
                        // adding instead of being overwritten again. Example: children B (1/2/3)
                        // and C (0/1/4) of A give A 1/3/7 in either order. A's own entered values
                        // count only while it has no available child.
                        if (key == oldkey || summed.Contains(key))
                        {
                            if (tacticalelements.ContainsKey(key) && actElement.status != MiroZaEnumStatus.nicht_verfuegbar)
                            {
                                tacticalelements[key].Staerke.Fuehrer += actElement.Staerke.Fuehrer;
                                tacticalelements[key].Staerke.Unterfuehrer += actElement.Staerke.Unterfuehrer;
                                tacticalelements[key].Staerke.Helfer += actElement.Staerke.Helfer;
                                tacticalelements[key].AGT += actElement.AGT;
                                oldkey = key;
                            }
                        }
                        else
                        {
                            if (tacticalelements.ContainsKey(key) && actElement.status != MiroZaEnumStatus.nicht_verfuegbar)
                            {
                                tacticalelements[key].Staerke.Fuehrer = actElement.Staerke.Fuehrer;
                                tacticalelements[key].Staerke.Unterfuehrer = actElement.Staerke.Unterfuehrer;
                                tacticalelements[key].Staerke.Helfer = actElement.Staerke.Helfer;
                                tacticalelements[key].AGT = actElement.AGT;
                                summed.Add(key);
                                oldkey = key;
                            }
                        }
                    }
                }
                else if (helpstring.Length == 2 && tacticalelements[s].status != MiroZaEnumStatus.nicht_verfuegbar)
                {
                        // The top-level element's own status decides whether its total counts, and
                        // agt returns the summed AGT of the same elements.
                        sum.Fuehrer += tacticalelements[s].Staerke.Fuehrer;
                        sum.Unterfuehrer += tacticalelements[s].Staerke.Unterfuehrer;
                        sum.Helfer += tacticalelements[s].Staerke.Helfer;
                        sumAGT += tacticalelements[s].AGT;
                }
            }

            agt = sumAGT;
            return sum;
        }

        public DateTime getLastTimestamp()
        {
            // Returns the latest Zeitpunkt under mainNode1. If no element is later than
            // default(DateTime), the current time is returned instead.
            DateTime zeitpunkt = new DateTime();
            foreach (KeyValuePair<string, MiroZaTaktischesElement> actElement in tacticalelements)
            {
                if (actElement.Key.StartsWith(MiroZaConstants.mainNode1) && actElement.Value.Zeitpunkt > zeitpunkt)
                {
                    zeitpunkt = actElement.Value.Zeitpunkt;
                }
            }

            if (zeitpunkt == new DateTime())
            {
                zeitpunkt = System.DateTime.Now;
            }
            return zeitpunkt;
        }

        public string setTitle()
        {
            // The title carries the project path or "Unbenannt", an asterisk for unsaved changes,
            // and " (Lesemodus)" when the open stream cannot write and a name is set.
            string title = "";
            if (projectname != null)
            {
                if (projectchanged)
                {
                    title = "sceptros - " + projectname + "*";
                }
                else
                {
                    title = "sceptros - " + projectname;
                }
            }
            else
            {
                if (projectchanged)
                {
                    title = "sceptros- Unbenannt*";
                }
                else
                {
                    title = "sceptros- Unbenannt";
                }
            }
            if (fs != null)
            {
                if (!fs.CanWrite && projectname != null)
                {
                    title += " (Lesemodus)";
                }
            }
            return title;
        }


        private void distributeObjectsOnOpen()
        {
            // Matches by exact runtime type, so each collection is found regardless of its
            // position. If a type appears twice the later one wins, and types that are absent keep
            // their current value.
            foreach (object o in projectobjects)
            {
                if (o.GetType() == typeof(SortedDictionary<string, MiroZaTaktischesElement>))
                {
                    tacticalelements = ((SortedDictionary<string, MiroZaTaktischesElement>)o);
                }
                if (o.GetType() == typeof(ArrayList))
                {
                    graphicalmapobjects = ((ArrayList)o);
                }
                if (o.GetType() == typeof(Dictionary<int, MiroZaEtbEintrag>))
                {
                    einsatztagebuch = ((Dictionary<int, MiroZaEtbEintrag>)o);
                }
                if (o.GetType() == typeof(Dictionary<int, MiroZaNotiz>))
                {
                    projectnotice = ((Dictionary<int, MiroZaNotiz>)o);
                }
                if (o.GetType() == typeof(Dictionary<int, MiroZaAuftrag>))
                {
                    auftraege = ((Dictionary<int, MiroZaAuftrag>)o);
                }
                if (o.GetType() == typeof(MiroZaEinsatzdaten))
                {
                    einsatzdaten = ((MiroZaEinsatzdaten)o);
                }
            }
        }

        private void distributeObjectsOnImport(ArrayList import, string FileName)
        {
            // Shows the options dialog and merges only the chosen parts; Cancel returns without
            // changes. autoentries is off during the merge so the Add methods write no per-item
            // entries, while the start and end entries go through AddEtbEntry directly.
            MirozaImportOptDialog opt = new MirozaImportOptDialog();
            if (opt.ShowDialog() == DialogResult.OK)
            {
                MiroZaEtbEintrag entry = new MiroZaEtbEintrag("Projekt- Import gestartet");
                entry.Bemerkungen = "Importierter Einsatz: " + FileName;
                AddEtbEntry(entry);
                bool autoEntriesBackup = autoentries;
                autoentries = false;

                foreach (object o in import)
                {
                    if (o.GetType() == typeof(SortedDictionary<string, MiroZaTaktischesElement>) && opt.cBPersonal.Checked)
                    {
                        foreach (KeyValuePair<string, MiroZaTaktischesElement> item in (SortedDictionary<string, MiroZaTaktischesElement>)o)
                        {
                            // Without the map option, elements under mainNode2 are skipped and the
                            // rest are taken off the map with map id 0. Add throws for a key
                            // already in the project, which aborts the import.
                            if (!opt.cBKarte.Checked)
                            {
                                if (item.Key.StartsWith(MiroZaConstants.mainNode2))
                                {
                                    continue;
                                }
                                else
                                {
                                    item.Value.setMapId(0);
                                }
                            }
                            tacticalelements.Add(item.Key, item.Value);
                        }
                        
                    }
                    if (o.GetType() == typeof(ArrayList) && opt.cBKarte.Checked)
                    {
                        foreach (object i in ((ArrayList)o))
                        {
                            // Going through AddGraphicalElement keeps imported backgrounds ahead
                            // of the other map objects.
                            AddGraphicalElement(i);
                        }
                    }
                    if (o.GetType() == typeof(Dictionary<int, MiroZaEtbEintrag>) && opt.cBEtb.Checked)
                    {
                        // Jeder Eintrag kommt als eigener hinzu; eine Ergänzung zeigt danach auf die neue Nummer ihres Eintrags.
                        Dictionary<int, int> nummern = new Dictionary<int, int>();
                        foreach (KeyValuePair<int, MiroZaEtbEintrag> item in ((Dictionary<int, MiroZaEtbEintrag>)o))
                        {
                            // Clearing Parent makes AddEtbEntry treat the entry as standalone and
                            // give it a new key of its own. nummern maps old keys to new ones, and
                            // the old parent is then translated. Example: with a highest key of 7,
                            // imported entries 1 (parent 1) and 2 (parent 1) become 8 and 9, both
                            // with parent 8. A parent that has not been added yet throws
                            // KeyNotFoundException and aborts the import.
                            int parent = item.Value.Parent;
                            item.Value.Parent = 0;
                            AddEtbEntry(item.Value);
                            nummern.Add(item.Key, item.Value.Parent);
                            item.Value.Parent = nummern[parent];
                        }
                    }
                    if (o.GetType() == typeof(Dictionary<int, MiroZaNotiz>) && opt.cBNotiz.Checked)
                    {
                        foreach (KeyValuePair<int, MiroZaNotiz> item in ((Dictionary<int, MiroZaNotiz>)o))
                        {
                            AddNotice(item.Value);
                        }
                    }
                    if (o.GetType() == typeof(Dictionary<int, MiroZaAuftrag>) && opt.cBAuftr.Checked)
                    {
                        foreach (KeyValuePair<int, MiroZaAuftrag> item in ((Dictionary<int, MiroZaAuftrag>)o))
                        {
                            // Orders get new numbers, and with autoentries off no creation entry
                            // is written.
                            AddAuftrag(item.Value);
                        }
                    }
                }
                entry = new MiroZaEtbEintrag("Import erfolgreich abgeschlossen"); 
                AddEtbEntry(entry);
                // The flag is restored here only on success; if a step above throws, ImportProject
                // restores it.
                autoentries = autoEntriesBackup;
            }
        }

        private void updateProjectArray()
        {
            // This fixed order is the order files are written in; opening does not depend on it.
            projectobjects.Clear();
            projectobjects.Add(graphicalmapobjects);
            projectobjects.Add(tacticalelements);
            projectobjects.Add(einsatztagebuch);
            projectobjects.Add(projectnotice);
            projectobjects.Add(auftraege);
            projectobjects.Add(einsatzdaten);
        }

        private void clearData()
        {
            // Empties the collections in place, so references held elsewhere see them empty.
            // einsatzdaten is replaced by a new object instead.
            projectobjects.Clear();
            tacticalelements.Clear();
            graphicalmapobjects.Clear();
            einsatztagebuch.Clear();
            projectnotice.Clear();
            einsatzdaten = new MiroZaEinsatzdaten();
            auftraege.Clear();
        }

        private string[] getRufnamen()
        {
            // Lists every element's Rufname in key order, duplicates included, for the new-element
            // dialog.
            string[] rufnamen = new string[tacticalelements.Count];
            int i = 0;
            foreach (KeyValuePair<string, MiroZaTaktischesElement> element in tacticalelements)
            {
                rufnamen[i] = element.Value.Rufname;
                i++;
            }


            return rufnamen;
        }

        /// <summary>
        /// Lässt beim Lesen einer Projektdatei nur die Typen zu, die ein Projekt enthält: die eigenen
        /// Klassen, Zahlen, Texte, Zeitpunkte, Sammlungen und Zeichnungstypen (Bild, Farbe, Schrift, ...),
        /// auch als Typargument. Jeder andere Typ bricht das Lesen ab.
        /// </summary>
        private class ProjectBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the type from "typeName, assemblyName". A type that cannot be resolved
                // or is not allowed throws SerializationException, which Deserialize passes on to
                // the catch in OpenProject or ImportProject.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !allowed(type))
                {
                    throw new SerializationException("Der Typ " + typeName + " gehört nicht zu einem Projekt");
                }
                return type;
            }

            private static bool allowed(Type type)
            {
                // Checks arrays by their element type and generic types by each argument
                // recursively, then checks the type itself. Example: Dictionary<int, MiroZaNotiz>
                // passes because its namespace is System.Collections.Generic, int is primitive and
                // MiroZaNotiz is in this assembly. The StringComparer and System.Globalization
                // clauses let the comparer stored with the tactical-element dictionary be read
                // back.
                if (type.IsArray)
                {
                    return allowed(type.GetElementType());
                }
                foreach (Type argument in type.GetGenericArguments())
                {
                    if (!allowed(argument))
                    {
                        return false;
                    }
                }
                return type.Assembly == typeof(MiroZaProjectHandling).Assembly || type.IsPrimitive || type == typeof(string)
                    || type == typeof(DateTime) || typeof(StringComparer).IsAssignableFrom(type)
                    || type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic"
                    || type.Namespace == "System.Globalization" || type.Namespace == "System.Drawing"
                    || type.Namespace == "System.Drawing.Drawing2D";
            }
        }
    }
}
