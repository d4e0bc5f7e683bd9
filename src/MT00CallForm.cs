/*
 * Opens the MT00B form for the host, either as an MDI child of a main Form or docked as a document
 * in a DockPanel.
 */
using System.Windows.Forms;

using Obdalin.Forms;
using Obdalin.Framework;

namespace Obdalin.Forms
{
	public class MT00CallForm:CallForm
	{
		public MT00CallForm()
		{

		}

		public override void InstanceForm(Form mainForm,string formNo)
		{

			MT00B frmMT00B = new MT00B();
			frmMT00B.MdiParent=mainForm;
			frmMT00B.Show();	


		}

		public override void InstanceForm(Panel mainForm,string formNo)
		{
			MT00B frmMT00B = new MT00B();
			// The Panel passed in must really be a DockPanel, or the cast throws
			// InvalidCastException.
			frmMT00B.Show((Obdalin.Controls.DockPanel)mainForm,Obdalin.Controls.DockState.Document);	

		}

	}
}
