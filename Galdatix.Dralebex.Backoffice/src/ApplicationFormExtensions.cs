/*
 * Lets callers write these calls as extension methods on an Action, an XtraForm or a Control. Each
 * method only forwards its arguments unchanged to the ApplicationForm static method of the same
 * name.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Extension forms of ApplicationForm's RaiseEvent / ReadOnlyForm / ReadOnlyControl.
    /// </summary>
    public static class ApplicationFormExtensions
    {
        public static void RaiseEvent(this Action pEvent) => ApplicationForm.RaiseEvent(pEvent);

        public static void RaiseEvent<T>(this Action<T> pEvent, T param) => ApplicationForm.RaiseEvent(pEvent, param);

        public static void ReadOnlyForm(this XtraForm pForm, bool pValue) => ApplicationForm.ReadOnlyForm(pForm, pValue);

        public static void ReadOnlyControl(this Control pControl, bool pValue) => ApplicationForm.ReadOnlyControl(pControl, pValue);
    }
}
