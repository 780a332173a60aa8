/*
 * Builds an FBX CreationTimeStamp node whose date and time parts are child property nodes. Each
 * part accessor passes GetOrCreate the part's name and a factory for a property node with that
 * name and value 0. The matching ...Value properties read or write that child's first property as
 * an int. Now combines these with Init to produce a node stamped with the current local time.
 */
using System;

namespace IxraLio.IO.Fbx
{
	public class FbxCreationTimeStampNode : FbxNode
	{
		public FbxCreationTimeStampNode() : base("CreationTimeStamp")
		{
		}

		public FbxPropertyNode Year =>
			GetOrCreate("Year", () => new FbxPropertyNode("Year", 0));

		public FbxPropertyNode Month =>
			GetOrCreate("Month", () => new FbxPropertyNode("Month", 0));

		public FbxPropertyNode Day =>
			GetOrCreate("Day", () => new FbxPropertyNode("Day", 0));

		public FbxPropertyNode Hour =>
			GetOrCreate("Hour", () => new FbxPropertyNode("Hour", 0));

		public FbxPropertyNode Minute =>
			GetOrCreate("Minute", () => new FbxPropertyNode("Minute", 0));

		public FbxPropertyNode Second =>
			GetOrCreate("Second", () => new FbxPropertyNode("Second", 0));

		public FbxPropertyNode Millisecond =>
			GetOrCreate("Millisecond", () => new FbxPropertyNode("Millisecond", 0));

		public int YearValue
		{
			get => (int)Year.Properties[0];
			set => Year.Properties[0] = value;
		}

		public int MonthValue
		{
			get => (int)Month.Properties[0];
			set => Month.Properties[0] = value;
		}

		public int DayValue
		{
			get => (int)Day.Properties[0];
			set => Day.Properties[0] = value;
		}

		public int HourValue
		{
			get => (int)Hour.Properties[0];
			set => Hour.Properties[0] = value;
		}

		public int MinuteValue
		{
			get => (int)Minute.Properties[0];
			set => Minute.Properties[0] = value;
		}

		public int SecondValue
		{
			get => (int)Second.Properties[0];
			set => Second.Properties[0] = value;
		}

		public int MillisecondValue
		{
			get => (int)Millisecond.Properties[0];
			set => Millisecond.Properties[0] = value;
		}

		public static FbxCreationTimeStampNode Now
		{
			get
			{
				var node = new FbxCreationTimeStampNode();
				// Init is called first, so the Version child is added before any date part is
				// touched.
				node.Init();

				// DateTime.Now is read once, so every part comes from the same instant; at
				// 14:05:09.250 local time the hour, minute, second and millisecond are 14, 5, 9
				// and 250.
				var now = DateTime.Now;
				node.YearValue = now.Year;
				node.MonthValue = now.Month;
				node.DayValue = now.Day;
				node.HourValue = now.Hour;
				node.MinuteValue = now.Minute;
				node.SecondValue = now.Second;
				node.MillisecondValue = now.Millisecond;

				return node;
			}
		}

		/// <summary>
		/// Now calls this for you, but a node built with the constructor alone gets its Version
		/// child only if Init is called.
		/// </summary>
		public void Init()
		{
			Add(new FbxPropertyNode("Version", 1000));
		}
	}
}
