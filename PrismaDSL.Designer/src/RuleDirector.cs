using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Collections;
using System.IO;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{	
#pragma warning disable 1591

	[RuleOn(typeof(ArchitecturalModel), FireTime = TimeToFire.LocalCommit)] // AddRule
	sealed internal class ArchitecturalModelAddRule : AddRule
	{
		/// <summary>
		/// Called when [element added].
		/// </summary>
		/// <param name="e">The <see cref="Microsoft.VisualStudio.Modeling.ElementAddedEventArgs"/> instance containing the event data.</param>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			ArchitecturalModel am = e.ModelElement as ArchitecturalModel;
			ArrayList interfacesList = new ArrayList();
			// The "Opening" mode is set before the list is built so that the argument collection
			// is read as a model load rather than an edit.
			InvolvedArguments.setDoing("Opening");
			bool isShared = false;
			foreach (Interface i in am.Interfaces)
			{
				foreach (IService sr in i.IServices)
				{
					// isShared is passed by ref and never reset inside the loop, so its value
					// carries over from the previous service unless isShared overwrites it each
					// time.
					IServiceModifier.isShared(sr, ref isShared);
					if (isShared)
					{
						// The cast assumes that every shared IService is a Service; any other
						// implementation throws here.
						foreach (Argument arg in sr.Arguments)
						{
							interfacesList.Add(arg.Name + "In" + arg.Service.Name + "From" + i.Name);
							foreach (Aspect aspect in i.Aspect)
							{
								// Aspects can be attached to several interfaces, so the Contains
								// check keeps an aspect key from being added twice; interface keys
								// are added without such a check.
								if (!interfacesList.Contains(arg.Name + "In" + arg.Service.Name + "From" + aspect.Name))
									interfacesList.Add(arg.Name + "In" + arg.Service.Name + "From" + aspect.Name); 
							}
						}
					}
				}
			}
			InvolvedArguments.setInvolvedArguments(interfacesList);
			ConfigurationPersistence.setLauncher("ArchitecturalModel");
		}
	}
	#region StateHasState2AddRule: defines the rule type.
	[RuleOn(typeof(StateHasState), FireTime = TimeToFire.LocalCommit)] // AddRule
	sealed internal class StateHasState2AddRule : AddRule
	{
		/// <summary>
		/// Called when [element added].
		/// </summary>
		/// <param name="e">The <see cref="Microsoft.VisualStudio.Modeling.ElementAddedEventArgs"/> instance containing the event data.</param>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			StateHasState shs = e.ModelElement as StateHasState;
			InitialState s = shs.Source as InitialState;
			State sm = shs.Target as State;
			// reglas de constraints, son codigo estatico de C# que se ejecuta en el momento de establecer la relación
			if (s != null) // en el caso de que la relación venga de un initialState:
			{
				// The rule fires after the link is added, so the count already includes the new
				// link; exactly one means it is the only outgoing link of the initial state.
				if (s.Target.Count == 1) // comprobamos que no tiene más relaciones de ese tipo: estado inicial a otro estado
				{
					// OK
				}
				else // no permitimos la relación
				{
					System.Windows.Forms.MessageBox.Show("Intial states has not more than one outcoming link", "StateHasState Error");
					// Rolling back the current transaction undoes the whole user action, not only
					// this link.
					e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
				}
			}
		}
	}
	#endregion
#pragma warning restore 1591


    // tenemos que hacer un pathExt para el archivo de configuración de la persistencia que nos genera nuestro propio ditector
    // este archivo es "estático", así que no cambiará una vez generado, así que tenemos la siguiente función con el path
    public class PathExtractor
    {
        public static string pathExt()
        {
            bool isOk = false;
            string path = "";
            // The loop repeats until the file opens or the user answers No; on No the unchecked
            // path is returned anyway.
            while (!isOk)
            {
                try
                {
                    path = TORRADOR.DALLARIA.PrismaDSL.Designer.ConfigurationPersistence.AskingProjectPath();
					path += "\\ModelPersistence\\ModelPersistence.xml";
                    // The file is opened only to prove that it exists and is readable; it is
                    // closed at once.
                    FileStream validateFile = File.Open(path, FileMode.Open);
                    validateFile.Close();
                    isOk = true;
                }
                catch (Exception e)
                {
                    System.Windows.Forms.DialogResult msg = MessageBox.Show(
                        "Configuration error: " + e.Message + ". Do you want to try another time?", "Configuration Error",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msg == DialogResult.Yes)
                    {
                        // Resetting the configuration makes the next AskingProjectPath call ask
                        // for the project path again instead of reusing the bad one.
                        ConfigurationPersistence.ResetConfiguration();
                    }
                    else // si pulso No, pues que el sabe lo que se hace, y lo dejo pasar aunque no pille bien la ruta
                        isOk = true;

                }
            }
            return path;
        }
    }
    // formato de datos para tratar la informacion sobre un archEle
    public class AEType
    {
        // simplemente guardamos el tipo de archEle
        public string archElemType;
        // el tipo de archEle, simple o compuesto
        public string type;
        // type puede ser simple, primitive, single o composite
        // luego tenemos el nombre del sistema compuesto
        public string system;
        // y luego, la info de las propiedades y posibilidades del tipo de archEle
        public ArrayList properties = new ArrayList();
        public AEType()
        { }
    }

	#region SystemShapeChangesRule
	/// <summary>
	/// Defines the rule type.
	/// </summary>
	[RuleOn(typeof(SystemShape), FireTime = TimeToFire.LocalCommit)] // ChangeRule
	sealed public class SystemShapeChangesRule : ChangeRule
	{
		/// <summary>
		/// Called when [element attribute changed].
		/// </summary>
		/// <param name="e">The <see cref="Microsoft.VisualStudio.Modeling.ElementAttributeChangedEventArgs"/> instance containing the event data.</param>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			SystemShape ss = e.ModelElement as SystemShape;
			if (ss == null)
				return;

			if (e.MetaAttribute.Id == NodeShape.AbsoluteBoundsMetaAttributeGuid)
			{
				// The double cast through object unboxes the untyped old and new values into
				// RectangleD.
				RectangleD newBounds = (RectangleD)(object)e.NewValue;
				RectangleD oldBounds = (RectangleD)(object)e.OldValue;

				Sistem sistema = ss.ModelElement as Sistem;

				// We compute the 'delta' for how much the presentation element was moved.
				// This value will be used to offset the model elements we have dragged.
				SizeD deltaMove = new SizeD(newBounds.Location.X - oldBounds.Location.X,
					newBounds.Location.Y - oldBounds.Location.Y);

				// Every shape of each contained element is shifted by the same delta, so the
				// contents keep their place relative to the system box. A nested SystemShape that
				// moves fires this rule again for its own contents.
				foreach (ArchitecturalElement ae in sistema.ArchitecturalElements)
				{
					foreach (PresentationElement pe in ae.AssociatedPresentationElements)
					{
						ComponentShape pec = pe as ComponentShape;
						ConectorShape pcc = pe as ConectorShape;
						SystemShape pss = pe as SystemShape;
						if (pec != null)
						{
							pec.Location = pec.Location + deltaMove;
						}
						if (pcc != null)
						{
							pcc.Location = pcc.Location + deltaMove;
						}
						if (pss != null)
						{
							pss.Location = pss.Location + deltaMove;
						}
					}
				}
				// Stacking order is fixed after every bounds change, including a resize with no
				// move.
				FixZOrder(ss);
			}
		}


		/// <summary>
		/// Helper method to MoveEnclosedShapes and their labels.
		/// </summary>
		private static void MoveEnclosedShapes(SystemShape container, RectangleD oldAbsoluteBounds, RectangleD newAbsoluteBounds)
		{
			// We get the distance to move
			PointD newLocation = newAbsoluteBounds.Location;
			PointD oldLocation = oldAbsoluteBounds.Location;
			SizeD deltaMove = new SizeD(newLocation.X - oldLocation.X, newLocation.Y - oldLocation.Y);

			if (!deltaMove.IsEmpty)
			{
				foreach (ShapeElement shapeElement in container.ParentShape.NestedChildShapes)
				{
					NodeShape ns = shapeElement as NodeShape;
					// We cannot move all PresentationElement ShapeElements - connections follow
					// from the connectees instead.
					if (ns != null && ns.CanMove)
					{
						// Only shapes that lay entirely inside the old bounds are carried along;
						// shapes that only overlap stay where they are.
						if (oldAbsoluteBounds.Contains(ns.AbsoluteBoundingBox))
						{
							ns.Location = PointD.Add(ns.Location, deltaMove);
						}
					}
				}
			}
		}

		/// <summary>
		/// Generic routine correcting the z-order of all nested shapes; this prevents overlapping of
		/// nested shapes (this even applies to different shape types).
		/// </summary>
		/// <param name="container">The container.</param>
		private static void FixZOrder(SystemShape container)
		{
			double beneath = 0;
			double above = 0;
			double top = 0;
			bool foundAbove = true;
			// beneath becomes the highest z-order of any system shape that encloses the container;
			// above becomes the lowest z-order of any non-system shape, or of any system shape
			// inside the container.
			foreach (ShapeElement shapeElement in container.ParentShape.NestedChildShapes)
			{
				if (top < shapeElement.ZOrder)
					top = shapeElement.ZOrder;
				if (shapeElement != container)
				{
					if (shapeElement is SystemShape && shapeElement.AbsoluteBoundingBox.Contains(container.AbsoluteBoundingBox))
						if (beneath < shapeElement.ZOrder)
							beneath = shapeElement.ZOrder;

					if (!(shapeElement is SystemShape) || container.AbsoluteBoundingBox.Contains(shapeElement.AbsoluteBoundingBox))
						if (foundAbove || (above > shapeElement.ZOrder))
						{
							above = shapeElement.ZOrder;
							foundAbove = false;
						}
				}
			}

			// When nothing needs to sit above the container, the ceiling is one past the current
			// top.
			if (foundAbove)
				above = top + 1;

			// The container is placed only when it lies outside the open range between beneath and
			// above. For example, beneath 2 and above 6 give z-order 4.
			if (container.ZOrder <= beneath || container.ZOrder >= above)
			{
				container.ZOrder = (above + beneath) / 2;

				// also moving the container shape in the parent's list of nested children so that the list is sorted according to the ZOrder of the shapes
				int index = 0;
				bool found = false;
				// index counts the shapes before the first one with a higher z-order. found stays
				// true only when the container already sits at that spot, and then no Move is
				// needed.
				foreach (ShapeElement shapeElement in container.ParentShape.NestedChildShapes)
				{
					if (shapeElement == container)
						found = true;
					else
						if (shapeElement.ZOrder > container.ZOrder)
						{
							break;
						}
						else
						{
							found = false;
							index++;
						}
				}
				if (!found)
					container.ParentShape.NestedChildShapes.Move(container, index);
			}
		}
	}
	#endregion
	#region SystemShapeChangesRule
	/// <summary>
	/// Defines the rule type.
	/// </summary>
	[RuleOn(typeof(SystemShape), FireTime = TimeToFire.LocalCommit)] // ChangeRule
	sealed public class SystemShape2ChangesRule : ChangeRule
	{
		/// <summary>
		/// Called when [element attribute changed].
		/// </summary>
		/// <param name="e">The <see cref="Microsoft.VisualStudio.Modeling.ElementAttributeChangedEventArgs"/> instance containing the event data.</param>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			SystemShape ss = e.ModelElement as SystemShape;
            // sistema is read before the null check on ss, so a null ss would throw here first.
            Sistem sistema = ss.ModelElement as Sistem;

            if (ss != null)
            {
                if (e.MetaAttribute.Id == NodeShape.AbsoluteBoundsMetaAttributeGuid)
                {
                    RectangleD newBounds = (RectangleD)(object)e.NewValue;
                    RectangleD oldBounds = (RectangleD)(object)e.OldValue;
                    // comprobamos, en el caso de que se mueva el SS, que se muevan los puertos asociados al SS
                    if (!newBounds.Location.Equals(oldBounds.Location))
                    {
                        foreach (Port p in sistema.ArchitecturalModel.Ports)
                        {
                            // Only ports whose owning element is this system are moved, so ports
                            // of other elements stay in place.
                            if (p.ArchitecturalElement != null && p.ArchitecturalElement.Equals(sistema))
                            {
                                ArrayList ap = p.AssociatedPresentationElements;
                                for (int i = 0; i < ap.Count; i++)
                                {
                                    PortShape ps = ap[i] as PortShape;
                                    // We compute the 'delta' for how much the presentation element was moved.
                                    // This value will be used to offset the model elements we have dragged.
                                    SizeD deltaMove = new SizeD(newBounds.Location.X - oldBounds.Location.X,
                                        newBounds.Location.Y - oldBounds.Location.Y);
                                    // ps is assumed to be a PortShape; any other kind of
                                    // presentation element attached to the port would throw here.
                                    ps.Location = ps.Location + deltaMove;
                                }
                            }
                        }
                    }
                }
            }
            return;
        }
    }
        #endregion
	#region Integration_AspectRemovingRule
	/// <summary>
	/// Defines the rule type.
	/// </summary>
	[RuleOn(typeof(Integration_Aspect), FireTime = TimeToFire.LocalCommit)] // RemovingRule
	sealed internal class Integration_AspectRemovingRule : RemovingRule
	{
		/// <summary>
		/// Called when [element removing].
		/// </summary>
		/// <param name="e">The <see cref="Microsoft.VisualStudio.Modeling.ElementRemovingEventArgs"/> instance containing the event data.</param>
		public override void ElementRemoving(ElementRemovingEventArgs e)
		{
			Integration_Aspect iaAsp = e.ModelElement as Integration_Aspect;
			// Links are removed before the aspect itself is removed, so no link is left pointing
			// at a deleted aspect.
			foreach (ModelElement me in iaAsp.GetElementLinks())
			{
				me.Remove();
			}
		}
	}
	#endregion
}
