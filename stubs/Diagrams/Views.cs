// Stand-in for the views and mouse actions of the DSL Tools diagram framework
// (Microsoft.VisualStudio.Modeling.Diagrams): a view keeps its diagram, the selected toolbox item
// and the active mouse action; a connect action does what a drag from one shape to another does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Microsoft.VisualStudio.Modeling.Diagrams
{
	public class DiagramView
	{
		public DiagramView() { DiagramClientView = new DiagramClientView(this); }
		public Diagram Diagram { get; set; }
		public DiagramClientView DiagramClientView { get; private set; }
		public ToolboxItem SelectedToolboxItem { get; set; }

		public bool SelectedToolboxItemSupportsFilterString(string filterString)
		{
			if (SelectedToolboxItem == null) return false;
			foreach (ToolboxItemFilterAttribute f in SelectedToolboxItem.Filter)
				if (f.FilterString == filterString) return true;
			return false;
		}
	}

	public class DiagramClientView
	{
		internal DiagramClientView(DiagramView view) { DiagramView = view; }
		public DiagramView DiagramView { get; private set; }
		public MouseAction ActiveMouseAction { get; set; }
	}

	public abstract class MouseAction
	{
		protected MouseAction(Diagram diagram) { Diagram = diagram; }
		public Diagram Diagram { get; private set; }
		public delegate void MouseActionDeactivatedEventHandler(object sender, DiagramEventArgs e);
		public event MouseActionDeactivatedEventHandler MouseActionDeactivated;
		protected void OnMouseActionDeactivated() { if (MouseActionDeactivated != null) MouseActionDeactivated(this, new DiagramEventArgs(Diagram)); }
	}
}

namespace Microsoft.VisualStudio.Modeling
{
	public class DiagramEventArgs : EventArgs
	{
		public DiagramEventArgs(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram) { Diagram = diagram; }
		public Microsoft.VisualStudio.Modeling.Diagrams.Diagram Diagram { get; private set; }
	}

	/// <summary>Fired when a diagram has been loaded with its document.</summary>
	public abstract class LoadedDiagramRule : Rule
	{
		public virtual void DiagramLoaded(DiagramEventArgs e) { }
	}
}

namespace Microsoft.VisualStudio.Modeling.Utilities
{
	using Microsoft.VisualStudio.Modeling.Diagrams;

	/// <summary>What makes a connection between two shapes: the shape types it joins and the link it creates.</summary>
	public abstract class ShapeToShapeConnectionType
	{
		protected ShapeToShapeConnectionType() { }
		public virtual IList<Type> SourceShapeTypes { get { return new Type[0]; } }
		public virtual IList<Type> TargetShapeTypes { get { return new Type[0]; } }
		public virtual bool IsValidSourceInstance(ShapeElement shape) { return shape != null && IsValidSourceInstance(shape.ModelElement); }
		public virtual bool IsValidTargetInstance(ShapeElement shape) { return shape != null && IsValidTargetInstance(shape.ModelElement); }
		public virtual bool IsValidSourceInstance(ModelElement element) { return true; }
		public virtual bool IsValidTargetInstance(ModelElement element) { return true; }
		public virtual bool CanCreateConnection(ShapeElement sourceShape, ShapeElement targetShape, ref string connectionWarning) { return true; }
		public abstract void CreateConnection(Shape sourceShape, Shape targetShape);
	}

	/// <summary>The connection tool's mouse action.</summary>
	public abstract class ConnectorConnectAction : MouseAction
	{
		protected ConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick) : base(diagram) { }

		protected abstract ShapeToShapeConnectionType GetConnectionType(ShapeElement sourceShapeElement, ShapeElement targetShapeElement);

		/// <summary>The outermost shape below the diagram that holds the given shape.</summary>
		public static ShapeElement TopLevelShape(ShapeElement shape)
		{
			while (shape != null && shape.ParentShape != null && !(shape.ParentShape is Diagram)) shape = shape.ParentShape;
			return shape;
		}

		/// <summary>What a drag from the source shape to the target shape does: the connection is made in a
		/// transaction when the connection type accepts both ends; else the warning is returned.</summary>
		public bool Connect(ShapeElement sourceShape, ShapeElement targetShape, out string warning)
		{
			warning = null;
			ShapeToShapeConnectionType type = GetConnectionType(sourceShape, targetShape);
			try
			{
				if (type == null || !type.IsValidSourceInstance(sourceShape) || !type.IsValidTargetInstance(targetShape)) return false;
				string w = null;
				if (!type.CanCreateConnection(sourceShape, targetShape, ref w)) { warning = w; return false; }
				using (Transaction t = Diagram.Store.TransactionManager.BeginTransaction("Connect"))
				{
					type.CreateConnection((Shape)TopLevelShape(sourceShape), (Shape)TopLevelShape(targetShape));
					t.Commit();
				}
				return true;
			}
			finally { OnMouseActionDeactivated(); }
		}
	}
}
