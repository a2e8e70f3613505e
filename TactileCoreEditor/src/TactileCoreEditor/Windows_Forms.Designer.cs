using System.Collections.Generic;
using System.Drawing;

namespace TactileCoreEditor
{
	internal class Chapter_Data
	{
		public string Id;
		public string Chapter_Name = "";
		public List<string> Prior_Chapters, Completed_Chapters, Progression_Ids;
		public int Battalion;

		public Chapter_Data() { }
	}

	internal class Chapter_Node
	{
		public int battalion_index;
		public string name;
		public Point loc;

		public Chapter_Node() { }
	}

	internal class Chapter_Edge
	{
		public Point loc1;
		public Point loc2;
		public Color color;

		public Chapter_Edge() { }
	}

	internal class Chapter_T_Edge :Chapter_Edge
	{
		public List<Point> locs;
		public Color color2;

		public Chapter_T_Edge() : base() { }
	}
}
