using System.Windows.Forms;

namespace Obdalin.Framework
{
	/// <summary>
	/// The entry a host shell calls to open a module's main form.
	/// </summary>
	public abstract class CallForm
	{
		/// <summary>
		/// Opens the form as an MDI child of mainForm.
		/// </summary>
		public abstract void InstanceForm(Form mainForm, string formNo);

		/// <summary>
		/// Opens the form docked in the shell's panel.
		/// </summary>
		public abstract void InstanceForm(Panel mainForm, string formNo);
	}
}
