/*
 * Shared definitions with no state or logic. They cover fixed German display texts and file-dialog
 * filters, and enumerations for organisations, unit sizes, symbol groups, statuses and note
 * titles. They also declare delegate signatures for events and a drawing contract for map objects.
 * Enum members carry no explicit values, so each gets its position starting at zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TalreLor
{
    #region Construktoren

    /// <summary>
    /// Every member is a compile-time const, so its text is copied into each assembly that uses it
    /// when that assembly compiles. Changing a value requires rebuilding those callers.
    /// </summary>
    public static class MiroZaConstants
    {
        public const string mainNode1 = "1 - Personal";
        public const string mainNode2 = "2 - Lagekarte";
        public const string ApplicationName = "sceptros";
        /// <summary>
        /// Follows the FileDialog.Filter format of description, pipe, then pattern, and matches
        /// only the .fsp extension.
        /// </summary>
        public const string ProjectFileFilter = "sceptros Projekt (*.fsp)|*.fsp";
        /// <summary>
        /// Patterns inside one filter entry are separated by semicolons, so all four image types
        /// appear as a single dropdown entry.
        /// </summary>
        public const string ImageFileFilter = "Bilddateien (*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
        public const string ReadOnly = "Lesemodus";
        public const string EtbObjChg = "Einheit geändert";
        public const string EtbObjAdd = "Einheit hinzugefügt";
        public const string EtbObjDel = "Einheit gelöscht";
        public const string EtbObjDelMap = "Einheit von Lagekarte gelöscht";
        public const string EtbObjMov = "Einheit verschoben";
        public const string EtbObjStateChg = "Status gewechselt";
        public const string EtbObjStaerkeChg = "Stärke gewechselt";
        public const string EtbDeleted = "Einsatztagebuch gelöscht!";
        public const string EtbDelRemark = "Das Einsatztagebuch wurde gelöscht! Dieser Eintrag wurde erstellt, um die Veränderung erkennbar zu machen";
        public const string EtbElementDelRemark = "Die Untereinheiten wurden ggf. ebenfalls gelöscht";
        /// <summary>
        /// Ends with a CR LF pair, so text appended after this title starts on its own line.
        /// </summary>
        public const string TaktElemVerlTitle = "Zeitlicher Verlauf: \r\n";
        public const string StaerkUerbsTitel = "Stärkeübersicht";
    }

    public enum MiroZaEnumEtbEntryType
    {
        manuell,
        automatisch,
        ergaenzung
    }

    /// <summary>
    /// Underscores stand in for characters not allowed in identifiers, and ToString returns these
    /// member names as written.
    /// </summary>
    public enum MiroZaEnumOrg {ARV, ASB, BF, Bundespolizei, Bundeswehr, DGzRS, DLRG, DRF, DRK, DRK_Bergwacht, DRK_Wasserwacht, FFW, FSD, JUH, MHD, Polizei, THW, Sonstige };

    public enum MiroZaEnumGroeOrd {Trupp, Staffel, Gruppe, Zug, Bereitschaft1, Bereitschaft2, Bereitschaft3, Sonstige };

    public enum MiroZaEnumGruZei { Person, FahrzeugGerät, Formation, Stelle, Gebäude, Gefahr, Massnahme, Ereignis, Sonstige };

    /// <summary>
    /// Seventeen members are numbered 0 through 16 by order. Inserting one mid-list shifts every
    /// later value; for example, in_Ruhe is 6 and would become 7.
    /// </summary>
    public enum MiroZaEnumStatus
    {
        Alarmiert,
        Anfahrt,
        im_Einsatz,
        Einruecken,
        Bereitschaft,
        Wiederherstellen,
        in_Ruhe,
        nicht_verfuegbar,
        Notruf,
        Frei_auf_Funk,
        Frei_auf_Wache,
        Einsatz_übern,
        Einsatzst_An,
        Patient_aufgen,
        Patient_übergeb,
        Im_Krankenhaus,
        Nicht_einsatzber
    };

    public enum MiroZaEnumZeit { Min, Sek, Std };
    public enum MiroZaEnumAuftrStatus { Erstellt, Übermittelt, in_Arbeit, Erledigt};
    public enum MiroZaEnumUeberm { Funk, Kurier, Telefon, Fax, offen};

    #endregion

    #region Delegates und Ereignis

    /// <summary>
    /// The selection arrives as a plain object, so handlers must test its runtime type before using
    /// it.
    /// </summary>
    public delegate void ObjectSelectedEventHandler(object sender, object selectedObject);
    public delegate void ObjectDroppedEventHandler(object sender, DragEventArgs e);
    public delegate void MainProjectChangedEventHandler(object sender, string NameFileOpened);
    public delegate void MainProjectROChangedEventHandler(object sender, bool projectReadOnly);
    public delegate void MainProjectSavingEventHandler(object sender, bool saving);
    public delegate void MapUpdate(object sender, Bitmap theMap);
    public delegate void EinsDatenEditedEventHandler(object sender, bool uebergabe );
    public delegate void EtbAutoEntries(object sender, bool active);

    public delegate void AuftragAddedEventHandler(object sender, MiroZaAuftrag addedAuftrag);
    public delegate void AuftragChangedEventHandler(object sender, AuftragEventArgs e);
    public delegate void AuftragDeletedEventHandler(object sender, int number);
    public delegate void AuftragEditedEventHandler(object sender, AuftragEventArgs e);
    public delegate void GraphicalObjectAddedEventHandler(object sender, object addedGraphObject);
    public delegate void ObjectDeletedEventHandler(object sender, object deletedObject);
    public delegate void ProjectChangedEventHandler(object sender, MiroZaTaktischesElement element, string oldValue, string newValue);
    /// <summary>
    /// Besides the new symbol, this passes a map id and an image size, the same two values
    /// IFSoftGraphics exposes through getMapId and getImgSize.
    /// </summary>
    public delegate void TacticalObjectAddedEventHandler(object sender, MiroZaZeichen theZeichen, int mapId, float imgSize);
    public delegate void EtbClear(object sender);
    public delegate void EtbEntryAdded(object sender, object addedEntry);
    public delegate void NotizbuchClear(object sender);

    #endregion
    #region Interfaces

    /// <summary>
    /// Draw receives the target map number and an info flag, while Print receives x and y offsets
    /// plus a printRufname flag. Screen and printed output therefore go through separate methods.
    /// </summary>
    public interface IFSoftGraphics
    {
        void Draw(Graphics g, int mapNr, bool showInfo);
        void Print(Graphics g, int offsX, int offsY, bool printRufname);

        Image getImage();
        Rectangle getRect();
        //centers Object 2: (x,y)
        void setPoint(Point pt);
        //resize Objects (x,y,width,height)
        void resize(Point pt, bool startpt);
        string checkShape(Point pt, int mapNr);
        void SelectShape(bool slcd);
        bool ShapeSelected();
        void rotateShape();
        int getMapId();
        void setMapId(int id);
        int getOrderNo();
        void setOrderNo(int number);
        Size getOrigSize();
        void setImgSize(float size);
        float getImgSize();
    }
    #endregion

    public enum MiroZaEnumNotizTitel {
        Anruf,
        Nachricht,
        Notiz,
        Termin,
        ToDo
    }

    #region Grafikobjekttyp

    public enum MiroZaEnumGraphObjType
    {
        tactelement,
        line,
        rectangle,
        circle,
        image,
        backimage,
        text,
        none
    }
    #endregion
}
