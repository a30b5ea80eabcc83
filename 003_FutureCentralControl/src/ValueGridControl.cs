/*
 * Shows byte values for one system in 16 rows of seven pairs, where each pair is an address button
 * next to a bit-formatted value cell. ControlLoad builds the rows. A 75 ms timer re-reads every
 * value through the main form's connection and fades the color of changed cells. Clicking an
 * address opens an editor for it. Addresses are (6 - pair) * 16 + r, running from 111 at the top
 * left to 0 at the bottom right.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class ValueGridControl : UserControl
{
    private readonly byte systemNo;
    private bool refreshing;
    private GridView grid;
    private readonly MainForm mainForm;
    private IContainer components;

    public ValueGridControl(MainForm deviceInfo, byte systemSerialNo)
    {
        // Only system numbers 0 and 1 are accepted.
        if (systemSerialNo > 1) throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1991882857));
        mainForm = deviceInfo;
        systemNo = systemSerialNo;

        // 确实调用界面初始化
        InitializeComponent();
        // The grid is enabled only while a connection exists and IsLinkClosed() is false, checked once at
        // construction.
        grid.Enabled = mainForm.GetConnection() != null && !mainForm.GetConnection().IsLinkClosed();
    }

    // DataGridView 点击事件
    private void GridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        // The even column indexes are the address buttons.
        if (e.ColumnIndex == 0 || e.ColumnIndex == 2 || e.ColumnIndex == 4 || e.ColumnIndex == 6 ||
            e.ColumnIndex == 8 || e.ColumnIndex == 10 || e.ColumnIndex == 12)
        {
            if (e.RowIndex < 16)
            {
                // Recovers the address that ControlLoad assigned. For example, column 4, row 2
                // gives (6 - 2) * 16 + (15 - 2) = 77.
                var address = (byte)((6 - e.ColumnIndex / 2) * 16 + (15 - e.RowIndex));
                // Each click opens a new editor window; earlier windows are not reused.
                var editor = new FlagEditorForm(mainForm, systemNo, address);
                editor.Show();
                editor.BringToFront();
                editor.Focus();
            }
        }
    }

    private static void UpdateCell(DataGridViewCell cell, byte newValue)
    {
        cell.Value = ValueFormatter.FormatBits(newValue);
        var state = (CellState)cell.Tag;
        // A changed value restarts the fade at 30. An unchanged value counts down by one per call
        // until it reaches 0, which takes about 2.25 seconds at the 75 ms tick.
        if (newValue != state.LastValue)
        {
            state.LastValue = newValue;
            state.FadeLevel = 30;
        }
        else if (state.FadeLevel > 0)
        {
            state.FadeLevel--;
        }

        // The red channel scales with the fade level: 30 gives 255, 15 gives 127 and 0 gives 0.
        cell.Style.ForeColor =
            Color.FromArgb(0, (int)(state.FadeLevel / 30.0f * 255), 0, 0);
        cell.Tag = state;
    }

    // 窗口加载事件
    private void ControlLoad(object sender, EventArgs e)
    {
        // Rows are added from r = 15 down to 0, so grid row i holds r = 15 - i. Both the refresh
        // and click handlers rely on this order.
        for (var row = 15; row >= 0; row--)
        {
            var gridRow = new DataGridViewRow();
            for (var column = 0; column < 7; column++)
            {
                DataGridViewCell cell = new DataGridViewButtonCell();
                cell.Value = (6 - column) * 16 + row;
                gridRow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // Each value cell gets its own CellState, which UpdateCell expects to find in Tag.
                cell.Tag = new CellState();
                gridRow.Cells.Add(cell);
            }

            grid.Rows.Add(gridRow);
        }
    }

    // 定时器事件
    private void RefreshTimerTick(object sender, EventArgs e)
    {
        // Skips a tick while a previous refresh is still running. The flag is cleared in finally
        // even if a read throws.
        if (refreshing)
        {
            return;
        }

        try
        {
            refreshing = true;
            if (mainForm.GetConnection() != null)
                if (!mainForm.GetConnection().IsLinkClosed())
                    for (var row = 15; row >= 0; row--)
                    {
                        // The indexes 15 - row and column * 2 + 1 select the value cell that
                        // ControlLoad built for this address.
                        var gridRow = grid.Rows[15 - row];
                        for (var column = 0; column < 7; column++)
                            UpdateCell(gridRow.Cells[column * 2 + 1], mainForm.GetConnection().GetChannelValue(systemNo, (byte)((6 - column) * 16 + row)));
                    }
        }
        finally
        {
            refreshing = false;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: a read-only grid with hidden headers and seven button/text column pairs, a
    /// 75 ms refresh timer that is started here, and the wiring for the Load and CellClick
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(ValueGridControl));
        refreshTimer = new Timer(components);
        grid = new GridView();
        buttonColumn1 = new DataGridViewButtonColumn();
        valueColumn1 = new DataGridViewTextBoxColumn();
        buttonColumn2 = new DataGridViewButtonColumn();
        valueColumn2 = new DataGridViewTextBoxColumn();
        buttonColumn3 = new DataGridViewButtonColumn();
        valueColumn3 = new DataGridViewTextBoxColumn();
        buttonColumn4 = new DataGridViewButtonColumn();
        valueColumn4 = new DataGridViewTextBoxColumn();
        buttonColumn5 = new DataGridViewButtonColumn();
        valueColumn5 = new DataGridViewTextBoxColumn();
        buttonColumn6 = new DataGridViewButtonColumn();
        valueColumn6 = new DataGridViewTextBoxColumn();
        buttonColumn7 = new DataGridViewButtonColumn();
        valueColumn7 = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)grid).BeginInit();
        SuspendLayout();
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.AllowUserToResizeColumns = false;
        grid.AllowUserToResizeRows = false;
        resources.ApplyResources(grid, StringResolver.ResolveString(1991882878));
        grid.BackgroundColor = SystemColors.Window;
        grid.BorderStyle = BorderStyle.Fixed3D;
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ColumnHeadersVisible = false;
        grid.Columns.AddRange(buttonColumn1, valueColumn1, buttonColumn2, valueColumn2, buttonColumn3, valueColumn3, buttonColumn4, valueColumn4, buttonColumn5, valueColumn5, buttonColumn6, valueColumn6, buttonColumn7, valueColumn7);
        grid.EditMode = DataGridViewEditMode.EditProgrammatically;
        grid.Name = StringResolver.ResolveString(1991882878);
        grid.ReadOnly = true;
        grid.RowHeadersVisible = false;
        grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        grid.CellClick += GridCellClick;
        resources.ApplyResources(buttonColumn1, StringResolver.ResolveString(1991882891));
        buttonColumn1.Name = StringResolver.ResolveString(1991882891);
        buttonColumn1.ReadOnly = true;
        valueColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        resources.ApplyResources(valueColumn1, StringResolver.ResolveString(1991882908));
        valueColumn1.MaxInputLength = 0;
        valueColumn1.Name = StringResolver.ResolveString(1991882908);
        valueColumn1.ReadOnly = true;
        resources.ApplyResources(buttonColumn2, StringResolver.ResolveString(1991882925));
        buttonColumn2.Name = StringResolver.ResolveString(1991882925);
        buttonColumn2.ReadOnly = true;
        valueColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        resources.ApplyResources(valueColumn2, StringResolver.ResolveString(1991882942));
        valueColumn2.MaxInputLength = 0;
        valueColumn2.Name = StringResolver.ResolveString(1991882942);
        valueColumn2.ReadOnly = true;
        resources.ApplyResources(buttonColumn3, StringResolver.ResolveString(1991882959));
        buttonColumn3.Name = StringResolver.ResolveString(1991882959);
        buttonColumn3.ReadOnly = true;
        valueColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        resources.ApplyResources(valueColumn3, StringResolver.ResolveString(1991882944));
        valueColumn3.MaxInputLength = 0;
        valueColumn3.Name = StringResolver.ResolveString(1991882944);
        valueColumn3.ReadOnly = true;
        resources.ApplyResources(buttonColumn4, StringResolver.ResolveString(1991882961));
        buttonColumn4.Name = StringResolver.ResolveString(1991882961);
        buttonColumn4.ReadOnly = true;
        valueColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        resources.ApplyResources(valueColumn4, StringResolver.ResolveString(1991882978));
        valueColumn4.MaxInputLength = 0;
        valueColumn4.Name = StringResolver.ResolveString(1991882978);
        valueColumn4.ReadOnly = true;
        resources.ApplyResources(buttonColumn5, StringResolver.ResolveString(1991882995));
        buttonColumn5.Name = StringResolver.ResolveString(1991882995);
        buttonColumn5.ReadOnly = true;
        valueColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        resources.ApplyResources(valueColumn5, StringResolver.ResolveString(1991883524));
        valueColumn5.MaxInputLength = 0;
        valueColumn5.Name = StringResolver.ResolveString(1991883524);
        valueColumn5.ReadOnly = true;
        resources.ApplyResources(buttonColumn6, StringResolver.ResolveString(1991883541));
        buttonColumn6.Name = StringResolver.ResolveString(1991883541);
        buttonColumn6.ReadOnly = true;
        valueColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        resources.ApplyResources(valueColumn6, StringResolver.ResolveString(1991883558));
        valueColumn6.MaxInputLength = 0;
        valueColumn6.Name = StringResolver.ResolveString(1991883558);
        valueColumn6.ReadOnly = true;
        resources.ApplyResources(buttonColumn7, StringResolver.ResolveString(1991883575));
        buttonColumn7.Name = StringResolver.ResolveString(1991883575);
        buttonColumn7.ReadOnly = true;
        valueColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        resources.ApplyResources(valueColumn7, StringResolver.ResolveString(1991883593));
        valueColumn7.MaxInputLength = 0;
        valueColumn7.Name = StringResolver.ResolveString(1991883593);
        valueColumn7.ReadOnly = true;
        refreshTimer.Enabled = true;
        refreshTimer.Interval = 75;
        refreshTimer.Tick += RefreshTimerTick;
        BackColor = Color.Transparent;
        Controls.Add(grid);
        DoubleBuffered = true;
        Name = StringResolver.ResolveString(1991883611);
        resources.ApplyResources(this, StringResolver.ResolveString(1991870056));
        Load += ControlLoad;
        ((ISupportInitialize)grid).EndInit();
        ResumeLayout(false);
    }

    // Designer 生成的字段
    private Timer refreshTimer;
    private DataGridViewButtonColumn buttonColumn1;
    private DataGridViewTextBoxColumn valueColumn1;
    private DataGridViewButtonColumn buttonColumn2;
    private DataGridViewTextBoxColumn valueColumn2;
    private DataGridViewButtonColumn buttonColumn3;
    private DataGridViewTextBoxColumn valueColumn3;
    private DataGridViewButtonColumn buttonColumn4;
    private DataGridViewTextBoxColumn valueColumn4;
    private DataGridViewButtonColumn buttonColumn5;
    private DataGridViewTextBoxColumn valueColumn5;
    private DataGridViewButtonColumn buttonColumn6;
    private DataGridViewTextBoxColumn valueColumn6;
    private DataGridViewButtonColumn buttonColumn7;
    private DataGridViewTextBoxColumn valueColumn7;

    /// <summary>
    /// Holds the fade state for one value cell, kept in that cell's Tag between timer ticks.
    /// </summary>
    private sealed class CellState
    {
        public int FadeLevel;
        public byte LastValue;
    }
}
