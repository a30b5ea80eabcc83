using System.Windows.Forms;

/// <summary>
/// Sets a tri-state "check all" box from the item checks of its list: all, none or some. While the
/// panel's guard flag is set (items checked in bulk) nothing is done; the caller updates after.
/// </summary>
internal static class CheckAllState
{
	public static CheckState Of(ListView list)
	{
		if (list.Items.Count == 0 || list.CheckedItems.Count == 0)
			return CheckState.Unchecked;
		return list.CheckedItems.Count == list.Items.Count ? CheckState.Checked : CheckState.Indeterminate;
	}
}

internal sealed partial class DecoderProgrammerPanel
{
	void UpdateDccCheckAllState()
	{
		if (m_bool_ignoreCheckStateEvents)
			return;
		m_bool_ignoreCheckStateEvents = true;
		try { chkCheckStatesDCCCVs.CheckState = CheckAllState.Of(lvwDCCCVs); }
		finally { m_bool_ignoreCheckStateEvents = false; }
	}

	void UpdateSx2CheckAllState()
	{
		if (m_bool_ignoreCheckStateEvents)
			return;
		m_bool_ignoreCheckStateEvents = true;
		try { chkCheckStatesPAs.CheckState = CheckAllState.Of(lvwPAs); }
		finally { m_bool_ignoreCheckStateEvents = false; }
	}
}

internal sealed partial class FrequencyListControl
{
	private void UpdateCheckAllState()
	{
		if (ignoreItemChecked)
			return;
		ignoreItemChecked = true;
		try { chckBxSelectALl.CheckState = CheckAllState.Of(listView); }
		finally { ignoreItemChecked = false; }
	}
}

/// <summary>
/// The list of numbered values (CVs, parameters) with check boxes.
/// </summary>
internal sealed class ChannelListView : ListView
{
}
