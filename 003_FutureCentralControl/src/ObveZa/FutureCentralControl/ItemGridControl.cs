/*
 * Shows 32 channels in a 16-row grid, with channels 0-15 on the left half and 16-31 on the right;
 * each half is a channel button followed by seven read-only text cells. A 75 ms timer polls
 * MainForm's connection for each channel's state and writes formatted text through UpdateCell,
 * which tints a cell for a while whenever its masked value changes. Clicking a channel button
 * turns that channel's state into a ChannelCommand work item queued on MainForm. Polling and
 * clicks both act only while a connection exists and IsSendReady is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObveZa.FutureCentralControl
{
    internal sealed class ItemGridControl : UserControl
    {
        /// <summary>
        /// Re-entrancy guard, so a tick that arrives while the previous one is still running
        /// returns at once.
        /// </summary>
        private bool updating;
        private MainForm mainForm;
        private IContainer components;
        private Timer updateTimer;
        private GridView grid;
        private DataGridViewButtonColumn leftChannelColumn;
        private DataGridViewTextBoxColumn leftModeColumn;
        private DataGridViewTextBoxColumn leftValueColumn;
        private DataGridViewTextBoxColumn leftFlagColumn;
        private DataGridViewTextBoxColumn leftLimitColumn;
        private DataGridViewTextBoxColumn leftDetailColumn;
        private DataGridViewTextBoxColumn leftStateColumn;
        private DataGridViewTextBoxColumn leftBitsColumn;
        private DataGridViewButtonColumn rightChannelColumn;
        private DataGridViewTextBoxColumn rightModeColumn;
        private DataGridViewTextBoxColumn rightValueColumn;
        private DataGridViewTextBoxColumn rightFlagColumn;
        private DataGridViewTextBoxColumn rightLimitColumn;
        private DataGridViewTextBoxColumn rightDetailColumn;
        private DataGridViewTextBoxColumn rightStateColumn;
        private DataGridViewTextBoxColumn rightBitsColumn;

        public ItemGridControl(MainForm owner)
        {
            mainForm = owner;
            InitializeComponent();
            // The enabled state is set here once, from the connection as it stands at
            // construction. UpdateCell also reads it to choose between the fade colour and grey.
            grid.Enabled = mainForm.GetConnection() != null && !mainForm.GetConnection().IsSendReady();
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 8 are the two button columns. The right one maps row r to channel r +
            // 16, e.g. row 3, column 8 is channel 19.
            if (mainForm.GetConnection() != null && !mainForm.GetConnection().IsSendReady() && (e.ColumnIndex == 0 || e.ColumnIndex == 8) &&
                e.RowIndex < 16)
            {
                SerialDevice.ChannelState state = mainForm.GetConnection().GetChannelState(e.RowIndex + (e.ColumnIndex == 8 ? 16 : 0));
                state.Status &= 15;
                // Only masked statuses 1-5 and 7 produce a command; 0, 6 and 8-15 are ignored.
                if (state.Status != 0 && state.Status != 6 && state.Status <= 7)
                {
                    switch (state.Status)
                    {
                        case 1:
                        case 2:
                        case 3:
                            // For statuses 1-3, bit 7 is set, and bit 4 as well when bit 0 of
                            // Reading is set; e.g. status 2 with an odd Reading becomes 2 | 128 |
                            // 16 = 146.
                            state.Status |= 128;
                            if ((state.Reading & 1) != 0)
                            {
                                state.Status |= 16;
                            }
                            break;
                    }
                    MainForm.WorkItem item = new MainForm.WorkItem(MainForm.WorkKind.ChannelCommand);
                    item.Attempts = state.Status;
                    item.Priority = state.Reading;
                    mainForm.EnqueueWorkItem(item);
                }
            }
        }

        /// <summary>
        /// Writes the text and drives the fade. A changed value restarts the countdown at 30 ticks,
        /// and an unchanged one lowers it by one until it reaches 0.
        /// </summary>
        private void UpdateCell(DataGridViewCell cell, uint value, string text)
        {
            cell.Value = text;
            ChangeFadeState fade = (ChangeFadeState)cell.Tag;
            if (value != fade.LastValue)
            {
                fade.LastValue = value;
                fade.FadeFrames = 30;
            }
            else if (fade.FadeFrames > 0)
            {
                fade.FadeFrames--;
            }
            // The red component scales with the ticks left, e.g. 15 left gives (int)(0.5 * 255) =
            // 127. At the 75 ms timer interval a full fade lasts about 2.25 s.
            cell.Style.ForeColor = grid.Enabled
                ? Color.FromArgb(0, (int)(fade.FadeFrames / 30f * 255f), 0, 0)
                : Color.Gray;
            cell.Tag = fade;
        }

        /// <summary>
        /// Builds 16 rows, each holding 16 cells in the column order set up in InitializeComponent.
        /// Every text cell gets its own ChangeFadeState tag, which UpdateCell casts and relies on.
        /// </summary>
        private void ItemGridControl_Load(object sender, EventArgs e)
        {
            for (int row = 0; row < 16; row++)
            {
                DataGridViewRow gridRow = new DataGridViewRow();
                for (int side = 0; side < 2; side++)
                {
                    DataGridViewCell cell = new DataGridViewButtonCell();
                    // The button shows the channel number, e.g. side 1, row 5 shows 21.
                    cell.Value = side * 16 + row;
                    gridRow.Cells.Add(cell);
                    for (int column = 0; column < 7; column++)
                    {
                        cell = new DataGridViewTextBoxCell();
                        cell.Tag = new ChangeFadeState();
                        gridRow.Cells.Add(cell);
                    }
                }
                grid.Rows.Add(gridRow);
            }
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                updating = true;
                if (mainForm.GetConnection() != null && !mainForm.GetConnection().IsSendReady())
                {
                    for (int row = 0; row < 16; row++)
                    {
                        DataGridViewRow gridRow = grid.Rows[row];
                        for (int side = 0; side < 2; side++)
                        {
                            SerialDevice.ChannelState state = mainForm.GetConnection().GetChannelState(side * 16 + row);
                            // Each side spans 8 cells, so offset + 1 through offset + 7 are that
                            // side's text cells after its button.
                            int offset = side * 8;
                            UpdateCell(gridRow.Cells[offset + 1], (ushort)(state.Status & 15),
                                ValueFormatter.GetModeName(state.Status));
                            // The change check ignores the low two bits of Reading, which
                            // FormatOperand also discards.
                            UpdateCell(gridRow.Cells[offset + 2], (ushort)(state.Reading & 65532),
                                ValueFormatter.FormatOperand(state.Status, state.Reading));
                            UpdateCell(gridRow.Cells[offset + 3], (ushort)(state.Reading & 2),
                                (state.Reading & 2) == 0 ? string.Empty : StringResolver.ResolveString(1991869584));
                            // The limit cell and the state cell both compare Limit bit 7, but each
                            // shows its text on the opposite value of that bit.
                            UpdateCell(gridRow.Cells[offset + 4], (ushort)(state.Limit & 128),
                                (state.Limit & 128) == 0 ? string.Empty : StringResolver.ResolveString(1991883625));
                            UpdateCell(gridRow.Cells[offset + 5], (ushort)(state.Limit & 127),
                                ValueFormatter.FormatDetail(state.Status, state.Reading, state.Limit));
                            UpdateCell(gridRow.Cells[offset + 6], (ushort)(state.Limit & 128),
                                (state.Limit & 128) != 0 ? string.Empty : StringResolver.ResolveString(1991883617));
                            // Devices whose version MainForm supports (1.13 or later) show all four
                            // bit bytes; others show two, though the fade still compares all four.
                            if (mainForm.IsVersionSupported())
                            {
                                // For the change check, the four bytes are packed as Setpoint in
                                // bits 0-7, Gain in 8-15, Offset in 16-23 and Threshold in 24-31.
                                UpdateCell(gridRow.Cells[offset + 7], state.Setpoint | (uint)state.Gain << 8 | (uint)state.Offset << 16 |
                                                             (uint)state.Threshold << 24,
                                    ValueFormatter.FormatBitString(state.Setpoint) + StringResolver.ResolveString(1991883641) + ValueFormatter.FormatBitString(state.Gain) + StringResolver.ResolveString(1991883641) +
                                    ValueFormatter.FormatBitString(state.Offset) + StringResolver.ResolveString(1991883641) + ValueFormatter.FormatBitString(state.Threshold));
                            }
                            else
                            {
                                UpdateCell(gridRow.Cells[offset + 7], state.Setpoint | (uint)state.Gain << 8 | (uint)state.Offset << 16 |
                                                             (uint)state.Threshold << 24,
                                    ValueFormatter.FormatBitString(state.Setpoint) + StringResolver.ResolveString(1991883641) + ValueFormatter.FormatBitString(state.Gain));
                            }
                        }
                    }
                }
            }
            finally
            {
                // Cleared in finally, so an exception during formatting cannot leave the guard set
                // and block every later tick.
                updating = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order fixes column indices 0-7 for the left side and 8-15 for the right,
        /// and both the click handler and the tick's offset arithmetic depend on this. The timer
        /// starts enabled at a 75 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemGridControl));
            updateTimer = new Timer(components);
            grid = new GridView();
            leftChannelColumn = new DataGridViewButtonColumn();
            leftModeColumn = new DataGridViewTextBoxColumn();
            leftValueColumn = new DataGridViewTextBoxColumn();
            leftFlagColumn = new DataGridViewTextBoxColumn();
            leftLimitColumn = new DataGridViewTextBoxColumn();
            leftDetailColumn = new DataGridViewTextBoxColumn();
            leftStateColumn = new DataGridViewTextBoxColumn();
            leftBitsColumn = new DataGridViewTextBoxColumn();
            rightChannelColumn = new DataGridViewButtonColumn();
            rightModeColumn = new DataGridViewTextBoxColumn();
            rightValueColumn = new DataGridViewTextBoxColumn();
            rightFlagColumn = new DataGridViewTextBoxColumn();
            rightLimitColumn = new DataGridViewTextBoxColumn();
            rightDetailColumn = new DataGridViewTextBoxColumn();
            rightStateColumn = new DataGridViewTextBoxColumn();
            rightBitsColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)grid).BeginInit();
            SuspendLayout();
            updateTimer.Enabled = true;
            updateTimer.Interval = 75;
            updateTimer.Tick += UpdateTimer_Tick;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeColumns = false;
            grid.AllowUserToResizeRows = false;
            resources.ApplyResources(grid, StringResolver.ResolveString(1991882878));
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.Fixed3D;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersVisible = false;
            grid.Columns.AddRange(new DataGridViewColumn[]
            {
                leftChannelColumn, leftModeColumn, leftValueColumn, leftFlagColumn, leftLimitColumn, leftDetailColumn, leftStateColumn, leftBitsColumn,
                rightChannelColumn, rightModeColumn, rightValueColumn, rightFlagColumn, rightLimitColumn, rightDetailColumn, rightStateColumn, rightBitsColumn
            });
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.Name = StringResolver.ResolveString(1991882878);
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.CellContentClick += Grid_CellContentClick;
            leftChannelColumn.Frozen = true;
            resources.ApplyResources(leftChannelColumn, StringResolver.ResolveString(1991883633));
            leftChannelColumn.Name = StringResolver.ResolveString(1991883633);
            leftChannelColumn.ReadOnly = true;
            leftModeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            leftModeColumn.FillWeight = 85f;
            resources.ApplyResources(leftModeColumn, StringResolver.ResolveString(1991883648));
            leftModeColumn.MaxInputLength = 0;
            leftModeColumn.Name = StringResolver.ResolveString(1991883648);
            leftModeColumn.ReadOnly = true;
            leftValueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            leftValueColumn.FillWeight = 70f;
            resources.ApplyResources(leftValueColumn, StringResolver.ResolveString(1991883665));
            leftValueColumn.MaxInputLength = 0;
            leftValueColumn.Name = StringResolver.ResolveString(1991883665);
            leftValueColumn.ReadOnly = true;
            resources.ApplyResources(leftFlagColumn, StringResolver.ResolveString(1991883711));
            leftFlagColumn.MaxInputLength = 0;
            leftFlagColumn.Name = StringResolver.ResolveString(1991883711);
            leftFlagColumn.ReadOnly = true;
            resources.ApplyResources(leftLimitColumn, StringResolver.ResolveString(1991883699));
            leftLimitColumn.MaxInputLength = 0;
            leftLimitColumn.Name = StringResolver.ResolveString(1991883699);
            leftLimitColumn.ReadOnly = true;
            leftDetailColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            leftDetailColumn.FillWeight = 65f;
            resources.ApplyResources(leftDetailColumn, StringResolver.ResolveString(1991883719));
            leftDetailColumn.MaxInputLength = 0;
            leftDetailColumn.Name = StringResolver.ResolveString(1991883719);
            leftDetailColumn.ReadOnly = true;
            resources.ApplyResources(leftStateColumn, StringResolver.ResolveString(1991883738));
            leftStateColumn.MaxInputLength = 0;
            leftStateColumn.Name = StringResolver.ResolveString(1991883738);
            leftStateColumn.ReadOnly = true;
            leftBitsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            leftBitsColumn.FillWeight = 425f;
            resources.ApplyResources(leftBitsColumn, StringResolver.ResolveString(1991883758));
            leftBitsColumn.MaxInputLength = 0;
            leftBitsColumn.Name = StringResolver.ResolveString(1991883758);
            leftBitsColumn.ReadOnly = true;
            resources.ApplyResources(rightChannelColumn, StringResolver.ResolveString(1991883773));
            rightChannelColumn.Name = StringResolver.ResolveString(1991883773);
            rightChannelColumn.ReadOnly = true;
            rightModeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            rightModeColumn.FillWeight = 85f;
            resources.ApplyResources(rightModeColumn, StringResolver.ResolveString(1991883275));
            rightModeColumn.MaxInputLength = 0;
            rightModeColumn.Name = StringResolver.ResolveString(1991883275);
            rightModeColumn.ReadOnly = true;
            rightValueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            rightValueColumn.FillWeight = 70f;
            resources.ApplyResources(rightValueColumn, StringResolver.ResolveString(1991883291));
            rightValueColumn.MaxInputLength = 0;
            rightValueColumn.Name = StringResolver.ResolveString(1991883291);
            rightValueColumn.ReadOnly = true;
            resources.ApplyResources(rightFlagColumn, StringResolver.ResolveString(1991883304));
            rightFlagColumn.MaxInputLength = 0;
            rightFlagColumn.Name = StringResolver.ResolveString(1991883304);
            rightFlagColumn.ReadOnly = true;
            resources.ApplyResources(rightLimitColumn, StringResolver.ResolveString(1991883323));
            rightLimitColumn.MaxInputLength = 0;
            rightLimitColumn.Name = StringResolver.ResolveString(1991883323);
            rightLimitColumn.ReadOnly = true;
            rightDetailColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            rightDetailColumn.FillWeight = 65f;
            resources.ApplyResources(rightDetailColumn, StringResolver.ResolveString(1991883342));
            rightDetailColumn.MaxInputLength = 0;
            rightDetailColumn.Name = StringResolver.ResolveString(1991883342);
            rightDetailColumn.ReadOnly = true;
            resources.ApplyResources(rightStateColumn, StringResolver.ResolveString(1991883328));
            rightStateColumn.MaxInputLength = 0;
            rightStateColumn.Name = StringResolver.ResolveString(1991883328);
            rightStateColumn.ReadOnly = true;
            rightBitsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            rightBitsColumn.FillWeight = 425f;
            resources.ApplyResources(rightBitsColumn, StringResolver.ResolveString(1991883347));
            rightBitsColumn.MaxInputLength = 0;
            rightBitsColumn.Name = StringResolver.ResolveString(1991883347);
            rightBitsColumn.ReadOnly = true;
            BackColor = Color.Transparent;
            Controls.Add(grid);
            DoubleBuffered = true;
            Name = StringResolver.ResolveString(1991883361);
            resources.ApplyResources(this, StringResolver.ResolveString(1991870056));
            Load += ItemGridControl_Load;
            ((ISupportInitialize)grid).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Per-cell fade data kept in the cell's Tag. Because it is a class, it is updated in place
        /// through that reference.
        /// </summary>
        private sealed class ChangeFadeState
        {
            public int FadeFrames;
            public uint LastValue;
        }
    }
}
