/*
 * Creates the carrier entry transaction, then the form that is built on it.
 */
using Ice.Lib.Framework;

namespace Ice.Lib.App {
    public class Launch : EpiBaseLaunch {
        protected override void InitializeLaunch() {

            // This comes first because the form's constructor takes this transaction.
            lTrans = new Erp.UI.App.CarrierEntry.Transaction(this);
            lForm = new Erp.UI.App.CarrierEntry.CarrierForm(lTrans);
        }
    }
}
