/*
 * InitializeLaunch builds the Transaction first, then passes it to a new revenue recognition edit
 * list report form.
 */
using Ice.Lib.Framework;
using Erp.UI.Rpt.RevenueRecognitionEditList;

namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            this.lTrans = new Transaction(this);
            this.lForm = new RevenueRecognitionEditListReportForm(this.lTrans);
        }
    }
}
