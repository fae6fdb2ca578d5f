/*
 * Defines the diagram connection type that links a Robot element to a CnctJoint element through
 * the binding2RobotCnctJointClass relationship. IsValidSourceInstance filters drag starts by shape
 * type, CanCreateConnection requires a robot-to-joint drag, and CreateConnection adds the robot to
 * the joint's role collection for this relationship. No count limit applies. One shared object is
 * exposed through Instance.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Utilities;
using System.Collections;
using System.Collections.Generic;
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;

namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	public class Enlacebinding2RobotCnctJointConnectionType : ShapeToShapeConnectionType
	{

        /// <summary>
        /// Backing field for Instance; null until Instance is first read.
        /// </summary>
        private static Enlacebinding2RobotCnctJointConnectionType instance;

        public Enlacebinding2RobotCnctJointConnectionType()
        {
        }

        #region Instance
        /// <summary>
        /// Creates one object on the first read and returns that same object afterwards; the public
        /// constructor still allows other instances.
        /// </summary>
        public static Enlacebinding2RobotCnctJointConnectionType Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Enlacebinding2RobotCnctJointConnectionType();
                }
                return instance;
            }
        }
        #endregion

        #region shapeTypes
        /// <summary>
        /// Built afresh and read-only on every read; listing both shape kinds lets a drag start at
        /// either end.
        /// </summary>
        public override IList<Type> SourceShapeTypes
        {
            get
            {
                List<Type> tipos = new List<Type>();
                tipos.Add(typeof(RobotShape));
                tipos.Add(typeof(CnctJointShape));
                return tipos.AsReadOnly();
            }
        }

        public override IList<Type> TargetShapeTypes
        {
            get
            {
                List<Type> tipos = new List<Type>();
                tipos.Add(typeof(RobotShape));
                tipos.Add(typeof(CnctJointShape));
                return tipos.AsReadOnly();
            }
        }
        #endregion

        #region isValidInstance
        /// <summary>
        /// Judges the top-level shape, so a drag from a nested child counts as one from its outer
        /// shape, then defers to the base check.
        /// </summary>
        public override bool IsValidSourceInstance(ShapeElement shape)
        {
            if (!SourceShapeTypes.Contains(ConnectorConnectAction.TopLevelShape(shape).GetType()))
            {
                return false;
            }
            return base.IsValidSourceInstance(shape);
        }

        /// <summary>
        /// Any model element is accepted; filtering is left to the shape overload and
        /// CanCreateConnection.
        /// </summary>
        public override bool IsValidSourceInstance(ModelElement element)
        {
            return true;
        }

        public override bool IsValidTargetInstance(ModelElement element)
        {
            return true;
        }
        #endregion
        
        #region canCreateConnection
        /// <summary>
        /// Only Robot shape to CnctJoint shape is accepted; the reverse drag fails the null check
        /// and returns false.
        /// </summary>
        public override bool CanCreateConnection(ShapeElement sourceShape, ShapeElement targetShape, ref string connectionWarning)
        {///0->1

                RobotShape origen = ConnectorConnectAction.TopLevelShape(sourceShape) as RobotShape;
                CnctJointShape destino = ConnectorConnectAction.TopLevelShape(targetShape) as CnctJointShape;

                if (origen == null || destino == null) { return false; }

                Robot_Robot origenM = origen.ModelElement as Robot_Robot;
                CnctJoint_CnctJoint destinoM = destino.ModelElement as CnctJoint_CnctJoint;

                IList enlacesOrigen = origenM.GetElementLinks();

                int origenMax, origenAct;

                origenAct = 0;

                // -1 marks the robot side as unlimited.
                origenMax = -1;

                // Counts binding2 links on the robot, skipping any that compare equal to the
                // target joint.
                for (int i = 0; i < enlacesOrigen.Count; i++)
                {
                    if (enlacesOrigen[i] is binding2RobotCnctJointClass)
                    {

                        binding2RobotCnctJointClass e = enlacesOrigen[i] as binding2RobotCnctJointClass;

                        if (!e.Equals(destinoM))
                        {
                            origenAct++;
                        }
                    }
                }

                // Because origenMax is -1, the second condition is false, so this branch is never
                // taken and the method returns true.
                if (origenMax <= origenAct && origenMax != -1)
                {
                    connectionWarning = "" + destinoM.Name + " has raised the maximun number of connections to elements of type Robot_Robot";
                    return false;
                }
                return true;
        }
        #endregion

        #region createConnection
        /// <summary>
        /// Reads the shapes' model elements directly; when either cast fails, nothing is created
        /// and no error is raised.
        /// </summary>
        public override void CreateConnection(Shape sourceShape, Shape targetShape)
        {
            if (sourceShape == null)
            {
                throw new ArgumentNullException("sourceShape");
            }
            if (targetShape == null)
            {
                throw new ArgumentNullException("targetShape");
            }

            Robot_Robot origenM = sourceShape.ModelElement as Robot_Robot;
            CnctJoint_CnctJoint destinoM = targetShape.ModelElement as CnctJoint_CnctJoint;

            if (origenM != null && destinoM != null)
            {
                destinoM.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass.Add(origenM);
            }
        }
        #endregion

	}
}
