using System;
using Obdalin.Framework;

namespace Obdalin.Controls
{
	public delegate void LoadBlockEventHandler(object sender, LoadBlockEventArgs e);

	/// <summary>
	/// Asks the form to load the container's rows with LoadMethod.
	/// </summary>
	public class LoadBlockEventArgs : EventArgs
	{
		private TagDBMoveMethod loadMethod;

		public LoadBlockEventArgs(TagDBMoveMethod loadMethod)
		{
			this.loadMethod = loadMethod;
		}

		public TagDBMoveMethod LoadMethod
		{
			get
			{
				return loadMethod;
			}
		}
	}

	public delegate void BeforeDataDeleteEventHandler(object sender, BeforeDataDeleteEventArgs e);

	/// <summary>
	/// A handler sets CalcelDelete to keep the row.
	/// </summary>
	public class BeforeDataDeleteEventArgs : EventArgs
	{
		public bool CalcelDelete;
	}

	public delegate void FunButtonsEventHangler(object sender, FunButtonsEventArgs e);

	/// <summary>
	/// A handler sets ClickOK when it has done the button's work, so the default does not run.
	/// </summary>
	public class FunButtonsEventArgs : EventArgs
	{
		private FunButtonsEventType eventType;
		public bool ClickOK;

		public FunButtonsEventArgs(FunButtonsEventType eventType)
		{
			this.eventType = eventType;
		}

		public FunButtonsEventType EventType
		{
			get
			{
				return eventType;
			}
		}
	}

	public delegate void FunMenusEventHangler(object sender, FunMenusEventArgs e);

	public class FunMenusEventArgs : EventArgs
	{
		private string menuKey;

		public FunMenusEventArgs(string menuKey)
		{
			this.menuKey = menuKey;
		}

		public string MenuKey
		{
			get
			{
				return menuKey;
			}
		}
	}
}
