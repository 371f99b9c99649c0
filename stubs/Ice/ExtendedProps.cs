// Stand-in for the client framework's row rules (Ice.Lib.ExtendedProps): a rule holds on a view's
// current row; while it holds, its actions give the controls known under a binding their look.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
	public enum RuleCondition
	{
		Equals
	}

	public enum SettingStyle
	{
		Warning
	}

	/// <summary>
	/// Holds when the current row's column meets the condition with the value.
	/// </summary>
	public class RowRule
	{
		private readonly string column;
		private readonly object value;
		private readonly List<RuleAction> actions = new List<RuleAction>();

		public RowRule(string column, RuleCondition condition, object value)
		{
			this.column = column;
			this.value = value;
		}

		public void AddAction(RuleAction action)
		{
			actions.Add(action);
		}

		internal void Apply(DataRow row)
		{
			bool holds = row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached
				&& Equals(row[column], value);
			foreach (RuleAction action in actions)
				action.Apply(holds);
		}
	}

	/// <summary>
	/// Gives the controls known under a binding a style while its rule holds, their own look otherwise.
	/// </summary>
	public class RuleAction
	{
		private readonly EpiTransaction trans;
		private readonly string binding;
		private readonly Dictionary<Control, Color> ownLook = new Dictionary<Control, Color>();

		private RuleAction(EpiTransaction trans, string binding)
		{
			this.trans = trans;
			this.binding = binding;
		}

		public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
		{
			return new RuleAction(trans, binding);
		}

		internal void Apply(bool holds)
		{
			foreach (Control control in trans.BoundControls(binding))
			{
				if (!ownLook.ContainsKey(control))
					ownLook[control] = control.BackColor;
				control.BackColor = holds ? Color.Orange : ownLook[control];
			}
		}
	}
}
