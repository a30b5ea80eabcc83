using System.Collections.Generic;
using System.Drawing;

partial class GraphControl
{
	/// <summary>
	/// The accessors GraphControl's painting reads.
	/// </summary>
	public sealed partial class DataSeries
	{
		public Pen GetPen() { return borderPen; }
		public string GetName() { return name; }
		public List<float> GetPoints() { return pointCollection; }
		public int GetLength() { return curveLength; }
		public bool IsInverted() { return isInverted; }
		public float GetMaxHeight() { return maxHeightValue; }
	}
}
