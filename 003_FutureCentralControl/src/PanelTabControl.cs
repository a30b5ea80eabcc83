/// <summary>
/// Keeps only the tab strip of a TabControl on screen and shows each page's content in its own
/// Panel, placed on the parent directly below the strip. Changing the selection switches which
/// panel is visible.
/// </summary>
internal sealed class PanelTabControl : System.Windows.Forms.TabControl
{
	private System.Collections.Generic.List<System.Windows.Forms.Panel> panels = new System.Collections.Generic.List<System.Windows.Forms.Panel>();

	public PanelTabControl()
	{
	}

	public void SyncPanels()
	{
		if (base.TabCount == 0)
		{
			throw new System.InvalidOperationException();
		}
		// With Top 10, Height 300 and a header ending at 24, each panel sits at Top 34 with Height
		// 276, and the control shrinks to 24. A parent is required.
		int headerHeight = GetTabRect(0).Bottom;
		for (int i = 0; i < TabCount; i++)
		{
			System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel
			{
				Left = base.Left,
				Top = base.Top + headerHeight,
				Width = base.Width,
				Height = base.Height - headerHeight,
				BackColor = System.Drawing.Color.Transparent,
				Visible = (i == SelectedIndex)
			};
			// Walks backwards because setting a control's Parent removes it from the page's
			// collection, which shifts later indices.
			for (int j = TabPages[i].Controls.Count - 1; j >= 0; j--)
			{
				TabPages[i].Controls[j].Parent = panel;
			}
			panels.Add(panel);
			base.Parent.Controls.Add(panel);
		}
		Height = headerHeight;
	}

	protected override void OnSelectedIndexChanged(System.EventArgs e)
	{
		base.OnSelectedIndexChanged(e);
		for (int i = 0; i < panels.Count; i++)
		{
			panels[i].Visible = i == SelectedIndex;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			foreach (System.Windows.Forms.Panel item in panels)
			{
				item.Dispose();
			}
		}
		base.Dispose(disposing);
	}
}
