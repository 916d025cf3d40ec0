/*
 * Holds the data of one operation: title, place, start and end time, leader, author, description,
 * an image and a log of leader handovers. The members are plain get/set properties, except
 * Fuehrer, whose setter appends a line to the handover log and sets a flag whenever the leader
 * changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace TalreLor
{
    /// <summary>
    /// Marked serializable, so every field, the image included, is part of the serialized object.
    /// </summary>
    [Serializable]
    public class MiroZaEinsatzdaten
    {
        private DateTime beginn, ende;
        private string name, ort, fuehrer, verfasser, uebergabe, beschr;
        private bool uebergflag;
        private Image bild;

        public MiroZaEinsatzdaten()
        {
            name = string.Empty;
            ort = string.Empty;
            fuehrer = string.Empty;
            verfasser = string.Empty;
            uebergabe = string.Empty;
            beschr = string.Empty;
            // Both times start at the moment of construction, giving a new object a zero-length
            // span.
            beginn = ende = DateTime.Now;
            uebergflag = false;
        }

        [Browsable(false)]
        public DateTime Einsatzbeginn
        {
            get
            {
                return beginn;
            }
            set
            {
                beginn = value;
            }
        }
        [Browsable(false)]
        public DateTime Einsatzende
        {
            get
            {
                return ende;
            }
            set
            {
                ende = value;
            }
        }
        [Browsable(false)]
        public string Einsatztitel
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        [Browsable(false)]
        public string Einsatzort
        {
            get
            {
                return ort;
            }
            set
            {
                ort = value;
            }
        }
        [Browsable(false)]
        public string Fuehrer
        {
            get
            {
                return fuehrer;
            }
            set
            {
                // An empty current leader counts as the first assignment and logs nothing; an
                // equal value changes nothing. Otherwise one line is appended: from "A" to "B"
                // gives "Übergabe am <now>, Übergebender: A, Übernehmender: B" ending in CRLF.
                // Setting an empty string is logged too, and the next value then counts as a first
                // assignment again.
                if (fuehrer == string.Empty)
                {
                    fuehrer = value;
                }
                else if (fuehrer != value)
                {
                    string uebergabeStr = "Übergabe am " + DateTime.Now.ToString() + ", " ;
                    uebergabeStr = uebergabeStr + "Übergebender: " + fuehrer + ", ";
                    uebergabeStr = uebergabeStr + "Übernehmender: " + value + "\r\n";
                    uebergabe += uebergabeStr;
                    fuehrer = value;
                    uebergflag = true;
                }
            }
        }
        [Browsable(false)]
        public string Verfasser
        {
            get
            {
                return verfasser;
            }
            set
            {
                verfasser = value;
            }
        }
        /// <summary>
        /// Set true by the Fuehrer setter; within this class only this setter clears it.
        /// </summary>
        [Browsable(false)]
        public bool FlagUebergabe
        {
            get
            {
                return uebergflag;
            }
            set
            {
                uebergflag = value;
            }
        }
        [Browsable(false)]
        public string Uebergaben
        {
            get
            {
                return uebergabe;
            }
            // Replaces the whole handover log, including lines the Fuehrer setter wrote.
            set
            {
                uebergabe = value;
            }
        }
        [Browsable(false)]
        public string Einsatzbeschreibung
        {
            get
            {
                return beschr;
            }
            set
            {
                beschr = value;
            }
        }
        [Browsable(false)]
        public Image Bild
        {
            get
            {
                return bild;
            }
            set
            {
                bild = value;
            }
        }
    }
}
