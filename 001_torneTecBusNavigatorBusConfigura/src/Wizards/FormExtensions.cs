/*
 * Builds dialog titles of the form "Add <type>: <name>" or "Edit <type>: <name>" and can set one
 * as a form's text.
 */
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    public static class FormExtensions
    {
        public static void SetFormTitle(this Form control, string objectType, string objectName, DialogMode mode)
        {
            control.Text = GetFormTitle(objectType, objectName, mode);
        }

        public static string GetFormTitle(string objectType, string objectName, DialogMode mode)
        {
            // Any mode other than Create gives "Edit".
            string addOrEditText = mode == DialogMode.Create ? "Add" : "Edit";

            return $"{addOrEditText} {objectType}: {objectName}";
        }

        public static string GetFormTitle(string objectType, string objectName, bool isCreate)
        {
            string addOrEditText = isCreate ? "Add" : "Edit";

            return $"{addOrEditText} {objectType}: {objectName}";
        }
    }
}
