using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Eigenschaftenanzeige für die ausgewählte Einheit oder das ausgewählte Grafikobjekt.
    /// Jede Änderung wird über ProjectChanged gemeldet.
    /// </summary>
    public partial class MiroZaPropertyControl : UserControl
    {
        /// <summary>
        /// Werte der Eigenschaften einer Einheit als Text, wie sie vor der Änderung waren
        /// </summary>
        private Dictionary<string, string> oldValues = new Dictionary<string, string>();

        public event ProjectChangedEventHandler ProjectChanged;

        public MiroZaPropertyControl()
        {
            InitializeComponent();
        }

        #region Funktionen

        /// <summary>
        /// Zeigt obj an; null leert die Anzeige.
        /// </summary>
        public void setSelectedObject(object obj, ArrayList projectObjects)
        {
            propertyGridProject.SelectedObject = obj;
            saveValues();
        }

        /// <summary>
        /// Liest die Werte des angezeigten Objekts nach einer Projektänderung neu ein.
        /// </summary>
        public void UpdateProperties()
        {
            propertyGridProject.Refresh();
            saveValues();
        }

        /// <summary>
        /// Merkt sich die Eigenschaften einer angezeigten Einheit als Text.
        /// </summary>
        private void saveValues()
        {
            oldValues.Clear();
            if (propertyGridProject.SelectedObject is MiroZaTaktischesElement)
            {
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(propertyGridProject.SelectedObject))
                {
                    oldValues[pd.Name] = valueText(pd.GetValue(propertyGridProject.SelectedObject));
                }
            }
        }

        private static string valueText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Bei einer Einheit werden alter und neuer Wert der geänderten Eigenschaft als Text
        /// gemeldet (bei Stärke und Position auch, wenn nur ein Teilwert geändert wurde), und nur,
        /// wenn sich der Wert wirklich geändert hat. Bei einem Grafikobjekt wird nur die Änderung
        /// gemeldet.
        /// </summary>
        private void propertyGridProject_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            MiroZaTaktischesElement element = propertyGridProject.SelectedObject as MiroZaTaktischesElement;
            if (element != null)
            {
                GridItem item = e.ChangedItem;
                while (item.Parent != null && item.Parent.GridItemType == GridItemType.Property)
                {
                    item = item.Parent;
                }
                string oldValue = oldValues[item.PropertyDescriptor.Name];
                string newValue = valueText(item.PropertyDescriptor.GetValue(element));
                if (oldValue != newValue)
                {
                    ProjectChanged(this, element, oldValue, newValue);
                }
            }
            else
            {
                ProjectChanged(this, null, "", "");
            }
            saveValues();
        }

        #endregion
    }
}
