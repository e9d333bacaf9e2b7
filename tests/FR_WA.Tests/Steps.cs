/*
 * Builds one inspection step with the fields the station would set and runs it through its three
 * phases. Make gives the step, its comFR and the static NtdErrorCodeFR one new NtdLogger. It also
 * clears the recorded error codes, so LastErrorCode afterwards reflects only what happens after
 * Make. Run calls Entry, Do and Exit in that order and returns sequenceResult.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WeldaRa;
using WeldaRa.NtdFR;

namespace FR_WA.Tests
{
    /// <summary>
    /// Prepares a step the way the station does and runs Entry, Do and Exit.
    /// </summary>
    public static class Steps
    {
        public static readonly Form Owner = new Form();

        public static T Make<T>(clsPropertyInspection property) where T : clsProcessFR_WA, new()
        {
            NtdLogger logger = new NtdLogger(null);
            NtdErrorCodeFR.Logger = logger;
            NtdErrorCodeFR.Clear();
            T step = new T();
            step.ownControl = Owner;
            step.Logger = logger;
            step.comFR = new NtdCommunicateFR();
            step.comFR.Logger = logger;
            step.isRunProcess = true;
            step.lblResult = new Label();
            step.ErrorLocation = 0;
            step.SummaryCsv.Header = new Dictionary<string, string>();
            step.inspectProperty = property ?? new clsPropertyInspection();
            step.sequenceTitle = typeof(T).Name;
            return step;
        }

        public static ResultType Run(clsProcessFR_WA step)
        {
            step.Entry();
            step.Do();
            step.Exit();
            return step.sequenceResult;
        }
    }
}
