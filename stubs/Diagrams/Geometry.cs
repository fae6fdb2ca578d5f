// Stand-in for the value types of the DSL Tools diagram framework (Microsoft.VisualStudio.Modeling.Diagrams):
// sizes, points, bounds, geometries, style sets and shape field lists, kept as plain values.
using System;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Modeling.Diagrams
{
	[Serializable]
	public struct SizeD
	{
		public SizeD(double width, double height) : this() { Width = width; Height = height; }
		public double Width { get; set; }
		public double Height { get; set; }
		public bool IsEmpty { get { return Width == 0 && Height == 0; } }
		public override string ToString() { return Width + " x " + Height; }
	}

	[Serializable]
	public struct PointD
	{
		public PointD(double x, double y) : this() { X = x; Y = y; }
		public double X { get; set; }
		public double Y { get; set; }
		public void Add(PointD offset) { X += offset.X; Y += offset.Y; }
		public static PointD Add(PointD point, SizeD size) { return point + size; }
		public static PointD operator +(PointD p, SizeD s) { return new PointD(p.X + s.Width, p.Y + s.Height); }
		public static PointD operator -(PointD p, SizeD s) { return new PointD(p.X - s.Width, p.Y - s.Height); }
	}

	[Serializable]
	public struct RectangleD
	{
		public RectangleD(PointD location, SizeD size) : this() { Location = location; Size = size; }
		public RectangleD(double x, double y, double width, double height) : this(new PointD(x, y), new SizeD(width, height)) { }
		public PointD Location { get; set; }
		public SizeD Size { get; set; }
		public double X { get { return Location.X; } }
		public double Y { get { return Location.Y; } }
		public double Width { get { return Size.Width; } }
		public double Height { get { return Size.Height; } }
		public double Left { get { return X; } }
		public double Top { get { return Y; } }
		public double Right { get { return X + Width; } }
		public double Bottom { get { return Y + Height; } }
		public bool Contains(PointD p) { return p.X >= Left && p.X <= Right && p.Y >= Top && p.Y <= Bottom; }
		public bool Contains(RectangleD r) { return Contains(r.Location) && r.Right <= Right && r.Bottom <= Bottom; }
	}

	/// <summary>The outline of a shape; the stand-in only names it.</summary>
	public class ShapeGeometry
	{
		public ShapeGeometry(string name) { Name = name; }
		public string Name { get; private set; }
		public override string ToString() { return Name; }
	}

	public static class ShapeGeometries
	{
		public static readonly ShapeGeometry Rectangle = new ShapeGeometry("Rectangle");
		public static readonly ShapeGeometry RoundedRectangle = new ShapeGeometry("RoundedRectangle");
		public static readonly ShapeGeometry Circle = new ShapeGeometry("Circle");
	}

	/// <summary>The pens, brushes and fonts of a shape class: kept by name, nothing drawn.</summary>
	public class StyleSet
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public object this[string id] { get { object v; values.TryGetValue(id, out v); return v; } set { values[id] = value; } }
	}

	/// <summary>A field (text, image, expand button) shown by a shape.</summary>
	public class ShapeField
	{
		public ShapeField(string name) { Name = name; }
		public string Name { get; private set; }
		public override string ToString() { return Name; }
	}

	public class ShapeFieldCollection : List<ShapeField>
	{
		public ShapeField Find(string name) { return Find(f => f.Name == name); }
	}
}

namespace Microsoft.VisualStudio.Modeling.Diagrams.GraphObject { internal static class NamespaceMarker { } }
