using System.Windows.Forms;

/// <summary>
/// The "check all" boxes of the DCC and SX2 lists follow the items: checked when all are,
/// unchecked when none is, indeterminate between.
/// </summary>
internal sealed partial class HomePanel
{
    private void UpdateDccCheckAll()
    {
        SetCheckAll(chkDccCheckAll, lsvDcc);
    }

    private void UpdateSx2paCheckAll()
    {
        SetCheckAll(chkSx2paCheckAll, lsvSx2pa);
    }

    private void SetCheckAll(CheckBox checkAll, ListView list)
    {
        // isUpdating keeps the CheckAll handlers from checking the items again
        if (isUpdating)
            return;
        try
        {
            isUpdating = true;
            if (list.Items.Count > 0 && list.CheckedItems.Count == list.Items.Count)
                checkAll.CheckState = CheckState.Checked;
            else if (list.CheckedItems.Count == 0)
                checkAll.CheckState = CheckState.Unchecked;
            else
                checkAll.CheckState = CheckState.Indeterminate;
        }
        finally
        {
            isUpdating = false;
        }
    }
}
