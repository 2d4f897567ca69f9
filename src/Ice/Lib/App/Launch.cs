/*
 * Creates the transaction, then either aborts the launch when netting is disabled or builds the
 * form around that transaction.
 */
using Ice.Lib.Framework;
using Erp.UI.App.NettingTranEntry;
namespace Ice.Lib.App
{
	public class Launch : EpiBaseLaunch
	{
		protected override void InitializeLaunch()
		{
			this.lTrans = new MaintTransaction(this);
            if (!((MaintTransaction)lTrans).CheckEnableNetting())
            {
                base.AbortFormLaunch = true;
                // No form is built on this transaction, so it is released before returning.
                lTrans.Dispose();
                return;
            }

			this.lForm=new NettingTranForm(this.lTrans);
		}
	}
}
