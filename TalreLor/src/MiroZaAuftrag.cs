/*
 * Holds one order's text, authors, times, status, transmission state and recipient list as a
 * serializable data object. Properties read and write the fields directly with no checks; only
 * Empfaenger has no setter, so callers change recipients by editing the returned list. PrintSingle
 * hands the object with its number to MiroZaPrinting.
 */
using System;
using System.Collections.Generic;

namespace TalreLor
{
    /// <summary>
    /// Auftrag der Einsatzleitung
    /// </summary>
    [Serializable()]
    public class MiroZaAuftrag
    {
        private string verfasser;
        private string absender;
        private string inhalt;
        private string verlauf;
        private DateTime eingang;
        private DateTime ausgang;
        private MiroZaEnumAuftrStatus status;
        private MiroZaEnumUeberm ueberm;
        /// <summary>
        /// Created once in the constructor and never replaced, so every reader of Empfaenger shares
        /// this same list.
        /// </summary>
        private List<MiroZaTaktischesElement> empfaenger;

        /// <summary>
        /// Konstruktor: Eingang und Ausgang erhalten dieselbe Zeit, das gilt als "nicht übermittelt"
        /// </summary>
        public MiroZaAuftrag()
        {
            // Strings start empty rather than null, so readers can use them without null checks.
            verfasser = "";
            absender = "";
            inhalt = "";
            verlauf = "";
            // A single DateTime.Now call feeds both fields, so the two values are exactly equal
            // rather than a tick apart.
            eingang = ausgang = DateTime.Now;
            status = MiroZaEnumAuftrStatus.Erstellt;
            ueberm = MiroZaEnumUeberm.offen;
            empfaenger = new List<MiroZaTaktischesElement>();
        }

        public string Verfasser
        {
            get { return verfasser; }
            set { verfasser = value; }
        }

        public string Absender
        {
            get { return absender; }
            set { absender = value; }
        }

        public string Inhalt
        {
            get { return inhalt; }
            set { inhalt = value; }
        }

        public string Verlauf
        {
            get { return verlauf; }
            set { verlauf = value; }
        }

        public DateTime Eingang
        {
            get { return eingang; }
            set { eingang = value; }
        }

        public DateTime Ausgang
        {
            get { return ausgang; }
            set { ausgang = value; }
        }

        public MiroZaEnumAuftrStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public MiroZaEnumUeberm Ueberm
        {
            get { return ueberm; }
            set { ueberm = value; }
        }

        public List<MiroZaTaktischesElement> Empfaenger
        {
            get { return empfaenger; }
        }

        /// <summary>
        /// Druckt diesen Auftrag allein über den Druckdialog
        /// </summary>
        /// <param name="nummer">Nr. des Auftrags</param>
        public void PrintSingle(int nummer)
        {
            // The order number is passed in because the object does not store its own.
            MiroZaPrinting.PrintAuftrag(nummer, this);
        }
    }
}
