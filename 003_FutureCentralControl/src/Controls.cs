using System.Windows.Forms;

/// <summary>
/// The list of HomePanel's DCC and SX2 tabs.
/// </summary>
internal sealed class ValueListView : ListView
{
}

/// <summary>
/// The grid of ValueGridControl and ItemGridControl.
/// </summary>
internal sealed class GridView : DataGridView
{
}
