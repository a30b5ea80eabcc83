/*
 * Draws a chart of line series inside a WinForms control, in a plot rectangle inset on each side
 * by ten percent of the control's width and height, with an optional title, axis labels, legend,
 * border and dotted grid. Each setter stores its value only when it differs from the current one
 * and then calls Refresh, so the control repaints at once after any change. OnPaint reads all
 * these fields in one pass. It draws text first, then the border and grid, and the series curves
 * last so they lie on top. Series live in a list that callers reach through GetSeries and change
 * directly, and those changes do not trigger a repaint by themselves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Describes a drawable control that draws curves.
/// </summary>
sealed partial class GraphControl : Control
{
	/// <summary>
	/// Pen for the plot rectangle's outline. It is replaced only through SetBorderPen, which
	/// rejects null.
	/// </summary>
	private volatile Pen
		borderPen                   = new Pen(Color.Black);
	/// <summary>
	/// Display switches read by OnPaint, each changed by its matching setter. The two mirror
	/// switches and integerScale start false and the others start true.
	/// </summary>
	private volatile bool
		isBorderShown               = true,
		showBottomLabels            = true,
		mirrorBottomLabels          = false,
		showGrid                    = true,
		showAxisLabels              = true,
		showLeftLabels              = true,
		showLegend                  = true,
		integerScale                = false,
		showRightLabels             = true,
		showTitle                   = true,
		showTopLabels               = true,
		mirrorTopLabels             = false,
		showVerticalGrid            = true,
		showHorizontalGrid          = true;
	/// <summary>
	/// Series are drawn in list order, so later series paint over earlier ones. The legend slots
	/// follow the same order.
	/// </summary>
	private volatile List<DataSeries>
		series = new List<DataSeries>();
	/// <summary>
	/// Number of equal steps along the x axis. OnPaint draws xDivisions + 1 labels, so 10 steps
	/// with xMax 100 give labels 0, 10, ..., 100.
	/// </summary>
	private volatile int
		xDivisions                  = 10;
	/// <summary>
	/// The constructor sets this to the same dotted gray pen object as horizontalGridPen.
	/// </summary>
	private volatile System.Drawing.Pen
		verticalGridPen;
	/// <summary>
	/// Value of the last x label. It changes only label text, not where series points land.
	/// </summary>
	private volatile float
		xMax                        = 100F;
	/// <summary>
	/// Number of y steps used for labels and grid lines when integerScale is off.
	/// </summary>
	private volatile int
		yDivisions                  = 10;
	private volatile System.Drawing.Pen
		horizontalGridPen;
	/// <summary>
	/// Top y label value. When integerScale is on, it also scales every series' points and spaces
	/// the two-unit labels and grid.
	/// </summary>
	private volatile float
		yMax                        = 100;
	/// <summary>
	/// Initializes a new instance of the
	/// <see cref="GraphControl"/> class.
	/// </summary>
	public GraphControl()
	{
		// Together these styles make the control paint itself entirely in OnPaint,
		// double-buffered, and repaint in full on every resize.
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		// One pen object serves both grids, so changing it through either getter affects both
		// until a setter swaps in another pen.
		Pen
			pen = new Pen(Color.Gray);
		pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
		this.horizontalGridPen = this.verticalGridPen = pen;
	}

	/// <summary>
	/// Gets the pen used to draw the border of the chart.
	/// </summary>
	public System.Drawing.Pen GetBorderPen() {
		return this.borderPen;
	}
	/// <summary>
	/// Sets the pen used to draw the border of the chart.
	/// </summary>
	/// <exception cref="System.ArgumentNullException">
	/// Thrown if given value is
	/// <see langword="null"/>.
	/// </exception>
	public void SetBorderPen(System.Drawing.Pen value)
	{
		// Null is rejected before the field changes, so this setter never hands OnPaint a null
		// border pen.
		if (value == null)
			throw new ArgumentNullException(StringResolver.ResolveString(1991880022));
		// This is a reference comparison, so passing back the same pen object after editing it
		// skips the repaint.
		if (value != this.borderPen) {
			this.borderPen = value;
			this.Refresh();
		}
	}
	/// <summary>
	/// Gets the boolean value used as a switch controlling whether
	/// or not to draw a border for the chart.
	/// </summary>
	public bool IsBorderShown() {
		return this.isBorderShown;
	}
	/// <summary>
	/// Sets the boolean value used as a switch controlling whether
	/// or not to draw a border for the chart.
	/// </summary>
	public void SetBorderShown(bool value)
	{
		if (value != this.isBorderShown) {
			this.isBorderShown = value;
			this.Refresh();
		}
	}
	public bool GetShowBottomLabels() {
		return this.showBottomLabels;
	}
	public void SetShowBottomLabels(bool value)
	{
		if (value != this.showBottomLabels) {
			this.showBottomLabels = value;
			this.Refresh();
		}
	}
	public bool GetMirrorBottomLabels() {
		return this.mirrorBottomLabels;
	}
	public void SetMirrorBottomLabels(bool value)
	{
		if (value != this.mirrorBottomLabels) {
			this.mirrorBottomLabels = value;
			this.Refresh();
		}
	}
	public bool GetShowGrid() {
		return this.showGrid;
	}
	public void SetShowGrid(bool value)
	{
		if (value != this.showGrid) {
			this.showGrid = value;
			this.Refresh();
		}
	}
	public bool GetShowAxisLabels() {
		return this.showAxisLabels;
	}
	public void SetShowAxisLabels(bool value)
	{
		if (value != this.showAxisLabels) {
			this.showAxisLabels = value;
			this.Refresh();
		}
	}
	public bool GetShowLeftLabels() {
		return this.showLeftLabels;
	}
	public void SetShowLeftLabels(bool value)
	{
		if (value != this.showLeftLabels) {
			this.showLeftLabels = value;
			this.Refresh();
		}
	}
	public bool GetShowLegend() {
		return this.showLegend;
	}
	public void SetShowLegend(bool value)
	{
		if (value != this.showLegend) {
			this.showLegend = value;
			this.Refresh();
		}
	}
	public bool GetIntegerScale() {
		return this.integerScale;
	}
	public void SetIntegerScale(bool value)
	{
		if (value != this.integerScale) {
			this.integerScale = value;
			this.Refresh();
		}
	}
	public bool GetShowRightLabels() {
		return this.showRightLabels;
	}
	public void SetShowRightLabels(bool value)
	{
		if (value != this.showRightLabels) {
			this.showRightLabels = value;
			this.Refresh();
		}
	}
	public bool GetShowTitle() {
		return this.showTitle;
	}
	public void SetShowTitle(bool value)
	{
		if (value != this.showTitle) {
			this.showTitle = value;
			this.Refresh();
		}
	}
	public bool GetShowTopLabels() {
		return this.showTopLabels;
	}
	public void SetShowTopLabels(bool value)
	{
		if (value != this.showTopLabels) {
			this.showTopLabels = value;
			this.Refresh();
		}
	}
	public bool GetMirrorTopLabels() {
		return this.mirrorTopLabels;
	}
	public void SetMirrorTopLabels(bool value)
	{
		if (value != this.mirrorTopLabels) {
			this.mirrorTopLabels = value;
			this.Refresh();
		}
	}
	public bool GetShowVerticalGrid() {
		return this.showVerticalGrid;
	}
	public void SetShowVerticalGrid(bool value)
	{
		if (value != this.showVerticalGrid) {
			this.showVerticalGrid = value;
			this.Refresh();
		}
	}
	public bool GetShowHorizontalGrid() {
		return this.showHorizontalGrid;
	}
	public void SetShowHorizontalGrid(bool value)
	{
		if (value != this.showHorizontalGrid) {
			this.showHorizontalGrid = value;
			this.Refresh();
		}
	}
	/// <summary>
	/// Returns the stored list itself. Adding or removing series only shows after a Refresh or
	/// Invalidate.
	/// </summary>
	public List<DataSeries> GetSeries() {
		return this.series;
	}
	/// <summary>
	/// Gets or sets the text portion of the
	/// <see cref="Control"/>.
	/// </summary>
	/// <value>
	/// Text portion of the
	/// <see cref="Control"/>
	/// .
	/// </value>
	public override string Text
	{
		get {
			return base.Text;
		}
		set {
			// Skips the repaint when the text is unchanged. OnPaint draws this text as the title.
			if (value != base.Text) {
				base.Text = value;
				this.Refresh();
			}
		}
	}
	public int GetXDivisions() {
		return this.xDivisions;
	}
	public void SetXDivisions(int value)
	{
		// A negative count throws before the field changes.
		if (value < 0)
			throw new System.ArgumentOutOfRangeException(StringResolver.ResolveString(1991880043));
		if (value != this.xDivisions) {
			this.xDivisions = value;
			this.Refresh();
		}
	}
	public System.Drawing.Pen GetVerticalGridPen() {
		return this.verticalGridPen;
	}
	public void SetVerticalGridPen(System.Drawing.Pen value)
	{
		if (value == null)
			throw new ArgumentNullException(StringResolver.ResolveString(1991880032));
		if (value != this.verticalGridPen) {
			this.verticalGridPen = value;
			this.Refresh();
		}
	}
	public float GetXMax() {
		return this.xMax;
	}
	public void SetXMax(float value)
	{
		// A negative maximum throws, and the old value is kept.
		if (value < 0F)
			throw new ArgumentNullException(StringResolver.ResolveString(1991880053));
		if (value != this.xMax) {
			this.xMax = value;
			this.Refresh();
		}
	}
	public int GetYDivisions() {
		return this.yDivisions;
	}
	public void SetYDivisions(int value)
	{
		// A negative count throws before the field changes.
		if (value < 0)
			throw new System.ArgumentOutOfRangeException(StringResolver.ResolveString(1991880074));
		if (value != this.yDivisions) {
			this.yDivisions = value;
			this.Refresh();
		}
	}
	public System.Drawing.Pen GetHorizontalGridPen() {
		return this.horizontalGridPen;
	}
	public void SetHorizontalGridPen(System.Drawing.Pen value)
	{
		if (value == null)
			throw new ArgumentNullException(StringResolver.ResolveString(1991880095));
		if (value != this.horizontalGridPen) {
			this.horizontalGridPen = value;
			this.Refresh();
		}
	}
	public float GetYMax() {
		return this.yMax;
	}
	public void SetYMax(float value)
	{
		// A negative maximum throws, and the old value is kept.
		if (value < 0F)
			throw new ArgumentNullException(StringResolver.ResolveString(1991880084));
		if (value != this.yMax) {
			this.yMax = value;
			this.Refresh();
		}
	}
	/// <summary>
	/// Paints the control.
	/// </summary>
	/// <param name = "pea"></param>
	protected override void OnPaint(PaintEventArgs pea)
	{
		base.OnPaint(pea);
		Graphics
			graphics = pea.Graphics;
		// For example, a 400 x 300 control gets a plot rectangle at (40, 30) sized 320 x 240, and
		// the four margins hold the title, labels and legend.
		float
			marginWidth  = this.Width * 10F / 100F,
			marginHeight = this.Height * 10F / 100F;
		System.Drawing.RectangleF
			graphRectangle = new System.Drawing.RectangleF(new System.Drawing.PointF(marginWidth, marginHeight), new System.Drawing.SizeF(Width - marginWidth * 2F, Height - marginHeight * 2F));
		Brush
			textBrush = new SolidBrush(ForeColor);
		if (this.showTitle) {
			StringFormat
				titleFormat = new StringFormat();
			titleFormat.Alignment     = StringAlignment.Center;
			titleFormat.LineAlignment = StringAlignment.Near;
			// The title is centered over the plot width and anchored to the top of the strip above
			// the plot rectangle.
			graphics.DrawString(Text, Font, textBrush, new RectangleF(new PointF(graphRectangle.Left, 0F), new SizeF(graphRectangle.Width, graphRectangle.Top)), titleFormat);
			titleFormat.Dispose();
		}
		if (this.showAxisLabels) {
			if (this.showTopLabels || this.showBottomLabels) {
				StringFormat
					topStringFormat = null,
					bottomStringFormat = null;
				if (this.showTopLabels) {
					topStringFormat = new StringFormat();
					topStringFormat.Alignment     = StringAlignment.Center;
					topStringFormat.LineAlignment = StringAlignment.Far;
				}
				if (this.showBottomLabels) {
					bottomStringFormat = new StringFormat();
					bottomStringFormat.Alignment     = StringAlignment.Center;
					bottomStringFormat.LineAlignment = StringAlignment.Near;
				}
				float
					xPoint = 0F;
				// Labels run from 0 to xMax inclusive, and xPoint advances one division width per
				// pass. With a 320-pixel plot and 10 divisions, the labels are centered every 32
				// pixels.
				for (int index = 0; index <= this.xDivisions; ++index) {
					float
						xLabelValue  = this.xMax / this.xDivisions * index;
					string
						stringValue  = xLabelValue.ToString();
					SizeF
						stringSize   = graphics.MeasureString(stringValue, Font, new PointF(0F, 0F), bottomStringFormat);
					if (this.showTopLabels) {
						// Mirroring measures xPoint from the right edge instead, so the 0 label
						// appears at the right end and xMax at the left.
						if (!this.mirrorTopLabels) {
							// The top label's box ends exactly at the plot's top edge.
							graphics.DrawString(stringValue, Font, textBrush, new RectangleF(new PointF(graphRectangle.Left + xPoint - stringSize.Width / 2F, graphRectangle.Top - stringSize.Height), new SizeF(stringSize.Width, stringSize.Height)), bottomStringFormat);
						}
						else {
							graphics.DrawString(stringValue, Font, textBrush, new RectangleF(new PointF(graphRectangle.Left + graphRectangle.Width - xPoint - stringSize.Width / 2F, graphRectangle.Top - stringSize.Height), new SizeF(stringSize.Width, stringSize.Height)), bottomStringFormat);
						}
					}
					if (this.showBottomLabels) {
						if (!this.mirrorBottomLabels) {
							// The bottom label's box starts exactly at the plot's bottom edge.
							graphics.DrawString(stringValue, Font, textBrush, new RectangleF(new PointF(graphRectangle.Left + xPoint - stringSize.Width / 2F, graphRectangle.Top + graphRectangle.Height), new SizeF(stringSize.Width, stringSize.Height)), bottomStringFormat);
						}
						else {
							graphics.DrawString(stringValue, Font, textBrush, new RectangleF(new PointF(graphRectangle.Left + graphRectangle.Width - xPoint - stringSize.Width / 2F, graphRectangle.Top + graphRectangle.Height), new SizeF(stringSize.Width, stringSize.Height)), bottomStringFormat);
						}
					}
					xPoint += graphRectangle.Width / this.xDivisions;
				}
				// Each format is disposed only when it was created, because the other one is still
				// null.
				if (this.showTopLabels) {
					topStringFormat.Dispose();
				}
				if (this.showBottomLabels) {
					bottomStringFormat.Dispose();
				}
			}
			if (this.showLeftLabels || this.showRightLabels) {
				StringFormat
					leftStringFormat  = null,
					rightStringFormat = null;
				if (this.showLeftLabels) {
					leftStringFormat = new StringFormat();
					leftStringFormat.Alignment     = StringAlignment.Far;
					leftStringFormat.LineAlignment = StringAlignment.Center;
				}
				if (this.showRightLabels) {
					rightStringFormat = new StringFormat();
					rightStringFormat.Alignment     = StringAlignment.Near;
					rightStringFormat.LineAlignment = StringAlignment.Center;
				}
				float
					yPoint       = 0F;
				if (!this.integerScale) {
					for (int index = 0; index <= this.yDivisions; ++index) {
						// With yMax 100 and 10 divisions this yields 0, 10, ..., 100, formatted
						// with the format string from StringResolver.
						float
							yLabelValue = this.yMax / this.yDivisions * index;
						string
							stringValue = yLabelValue.ToString(StringResolver.ResolveString(1991880105));
						SizeF
							stringSize  = graphics.MeasureString(stringValue, Font, new PointF(0F, 0F), leftStringFormat);
						if (this.showLeftLabels) {
							// Left labels are right-aligned in a box as wide as the left margin
							// and centered on a tick that yPoint measures up from the plot bottom.
							graphics.DrawString(stringValue, Font, textBrush, new RectangleF(new PointF(0F, graphRectangle.Bottom - yPoint - stringSize.Height / 2F), new SizeF(this.Width * 10F / 100F, stringSize.Height)), leftStringFormat);
						}
						if (this.showRightLabels) {
							// Right labels start at the plot's right edge and are left-aligned
							// into the right margin.
							graphics.DrawString(stringValue, Font, textBrush, new RectangleF(new PointF(graphRectangle.Left + graphRectangle.Width, graphRectangle.Bottom - yPoint - stringSize.Height / 2F), new SizeF(this.Width * 10F / 100F, stringSize.Height)), rightStringFormat);
						}
						yPoint += graphRectangle.Height / this.yDivisions;
					}
				}
				else
				{
					// Labels step two units from 0 up to yMax. With yMax 10 this gives 0, 2, ...,
					// 10, and each step moves up Height / yMax * 2 pixels, 48 on a 240-pixel plot.
					for (int index = 0; index <= this.yMax; index += 2) {
						string
							stringValue = index.ToString(StringResolver.ResolveString(1991880105));
						SizeF
							stringSize  = graphics.MeasureString(stringValue, Font, new System.Drawing.PointF(0F, 0F), leftStringFormat);
						if (this.showLeftLabels) {
							graphics.DrawString(stringValue, Font, textBrush, new System.Drawing.RectangleF(new System.Drawing.PointF(0F, graphRectangle.Bottom - yPoint - stringSize.Height / 2F), new System.Drawing.SizeF(Width * 10F / 100F, stringSize.Height)), leftStringFormat);
						}
						if (this.showRightLabels) {
							graphics.DrawString(stringValue, Font, textBrush, new System.Drawing.RectangleF(new System.Drawing.PointF(graphRectangle.Left + graphRectangle.Width, graphRectangle.Bottom - yPoint - stringSize.Height / 2F), new System.Drawing.SizeF(Width * 10F / 100F, stringSize.Height)), rightStringFormat);
						}
						yPoint += graphRectangle.Height / this.yMax * 2F;
					}
				}
				// Each format is disposed only when it was created, because the other one is still
				// null.
				if (this.showLeftLabels) {
					leftStringFormat.Dispose();
				}
				if (this.showRightLabels) {
					rightStringFormat.Dispose();
				}
			}
		}
		if (this.showLegend) {
			// The plot width is split into one slot per series. With 320 pixels and 4 series, slot
			// i starts at Left + 80 * i.
			for (float i = 0F; i != this.series.Count; ++i) {
				// A sample line a quarter of a slot long, in the series pen's color and width,
				// sits one font height above the control's bottom edge.
				graphics.DrawLine(new Pen(this.series[(int)i].GetPen().Color, this.series[(int)i].GetPen().Width), new System.Drawing.PointF(graphRectangle.Left + (graphRectangle.Width / this.series.Count) * i, (Height - Font.Height)), new System.Drawing.PointF(graphRectangle.Left + (graphRectangle.Width / this.series.Count) * (i + .25F), (Height - Font.Height)));
				// This reduces to a quarter of the slot width, 20 pixels in the example above, so
				// the name starts where the sample line ends.
				float
					centerLeft = graphRectangle.Left + (graphRectangle.Width / this.series.Count) * (i + 0.25F) - (graphRectangle.Left + (graphRectangle.Width / this.series.Count) * i);
				// The name is raised a further half font height above the sample line, using
				// integer division of Font.Height.
				graphics.DrawString(this.series[(int)i].GetName(), Font, textBrush, new System.Drawing.PointF(graphRectangle.Left + (graphRectangle.Width / this.series.Count) * i + centerLeft, (Height - Font.Height - Font.Height / 2)));
			}
		}
		// All text is drawn by this point, and the remaining drawing uses pens only.
		textBrush.Dispose();
		if (this.isBorderShown) {
			graphics.DrawRectangle(borderPen, graphRectangle.X, graphRectangle.Y, graphRectangle.Width, graphRectangle.Height);
		}
		if (this.showGrid) {
			if (this.showVerticalGrid) {
				// Vertical lines start one division plus one pixel in and stop before the right
				// edge, which keeps them off both borders. With 320 pixels and 10 divisions they
				// fall at 33, 65, ..., 289.
				float
					x = graphRectangle.Width / this.xDivisions + 1F;
				while (x < graphRectangle.Width - 1F) {
					graphics.DrawLine(this.verticalGridPen, new System.Drawing.PointF(graphRectangle.Left + x, graphRectangle.Top + 1F), new System.Drawing.PointF(graphRectangle.Left + x, graphRectangle.Bottom - 1F));
					x += graphRectangle.Width / this.xDivisions;
				}
			}
			if (this.showHorizontalGrid) {
				if (!this.integerScale) {
					// This uses the same scheme counted down from the top. With 240 pixels and 10
					// divisions, lines fall at 25, 49, ..., 217 below Top.
					float
						y = graphRectangle.Height / this.yDivisions + 1F;
					while (y < graphRectangle.Height - 1F) {
						graphics.DrawLine(this.horizontalGridPen, new System.Drawing.PointF(graphRectangle.Left + 1F, graphRectangle.Top + y), new System.Drawing.PointF(graphRectangle.Right - 1F, graphRectangle.Top + y));
						y += graphRectangle.Height / this.yDivisions;
					}
				}
				else {
					// A grid line every two units.
					for (int y = 2; y <= this.yMax; y += 2) {
						// Each line sits Height / yMax * y pixels above Bottom - 1, matching the
						// two-unit label spacing.
						graphics.DrawLine(this.horizontalGridPen, new System.Drawing.PointF(graphRectangle.Left + 1F, graphRectangle.Bottom - 1F - graphRectangle.Height / this.yMax * y), new System.Drawing.PointF(graphRectangle.Right - 1F, graphRectangle.Bottom - 1F - graphRectangle.Height / this.yMax * y));
					}
				}
			}
		}
		for (int i = 0; i < this.series.Count; ++i) {
			DataSeries
				renderSeries = this.series[i];
			// Only the first min(GetLength(), stored point count) values are drawn, so extra
			// stored values are ignored.
			System.Drawing.PointF[]
				points      = new System.Drawing.PointF[System.Math.Min(renderSeries.GetLength(), renderSeries.GetPoints().Count)];
			// DrawCurve needs at least two points, so a series with fewer draws nothing.
			if (points.Length >= 2) {
				float
					xLocation = 0F;
				// xLocation grows from 0 by (Width - 2) / (GetLength() - 1), so GetLength() points
				// span the inner width exactly. For example, 10 points on 320 pixels step 318 / 9,
				// about 35.3 pixels. With fewer stored points than that, the curve stops short of
				// the right edge.
				for (int x = 0; x < points.Length; ++x) {
					float
						xValue,
						yValue;
					// An inverted series is laid out from the right edge leftward, so its first
					// point is at the right.
					if (!renderSeries.IsInverted()) {
						xValue = graphRectangle.Left + 1 + xLocation;
					}
					else {
						xValue = graphRectangle.Left + 1 + graphRectangle.Width - 2 - xLocation;
					}
					if (!this.integerScale) {
						// Each series scales by its own GetMaxHeight. A value of 50 with max
						// height 100 on a 240-pixel plot lands 238 / 100 * 50 = 119 pixels above
						// Bottom - 1.
						yValue = graphRectangle.Bottom - 1F - ((graphRectangle.Height - 2F) / renderSeries.GetMaxHeight() * renderSeries.GetPoints()[x]);
					}
					else {
						// With integerScale on, all series share yMax as their scale instead.
						yValue = graphRectangle.Bottom - 1 - graphRectangle.Height / this.yMax * renderSeries.GetPoints()[x];
					}
					// Keep the points inside the graph rectangle.
					if (xValue <= graphRectangle.Left) {
						xValue = graphRectangle.Left + 1F;
					}
					else if (xValue >= graphRectangle.Right) {
						xValue = graphRectangle.Right - 1F;
					}
					if (yValue <= graphRectangle.Top) {
						yValue = graphRectangle.Top + 1;
					}
					else if (yValue >= graphRectangle.Bottom) {
						yValue = graphRectangle.Bottom - 1F;
					}
					// Comparisons with NaN are false, so a NaN passes the clamps above and is set
					// here to 0, the control's top row.
					if (float.IsNaN(yValue)) {
						yValue = 0F;
					}
					if (!this.integerScale) {
						points[x] = new System.Drawing.PointF(xValue, yValue);
					}
					else {
						// Convert.ToInt32 rounds to the nearest whole pixel, and the Point
						// converts implicitly back to PointF.
						points[x] = new System.Drawing.Point(System.Convert.ToInt32(xValue), System.Convert.ToInt32(yValue));
					}
					// Use all xValue region
					xLocation += (graphRectangle.Width - 2F) / (renderSeries.GetLength() - 1);
				}
				// A tension of 0 makes DrawCurve join the points with straight segments.
				graphics.DrawCurve(renderSeries.GetPen(), points, 0F);
			}
		}
	}
	/// <summary>
	/// Invalidates when the control is resized and a background image is set.
	/// </summary>
	/// <param name = "pea"></param>
	protected override void OnResize(EventArgs pea)
	{
		base.OnResize(pea);

		// A repaint is requested after a resize only when a background image is set.
		if (this.BackgroundImage != null)
			this.Invalidate();
	}
	/// <summary>
	/// Describes a group of points to be connected and drawn on a
	/// <see cref="GraphControl"/>
	/// .
	/// </summary>
	public sealed partial class DataSeries
	{
		/// <summary>
		/// A new series starts not inverted and unnamed, with no points, a red pen, a height value
		/// of 100 and a length of ten.
		/// </summary>
		private bool isInverted;
		private string name = string.Empty;
		private float maxHeightValue = 100F;
		private Pen borderPen = new Pen(Color.Red);
		private List<float> pointCollection = new List<float>();
		private int curveLength = 10;
	}
}
