/*
 * Defines the diagram connection type that links an Actuator element to a CnctJoint element
 * through the attActJointActuatorCnctJointClass relationship. IsValidSourceInstance filters where
 * a drag may start by shape type. CanCreateConnection accepts only an actuator-to-joint drag and
 * caps each end at one existing link of this relationship, writing a message into
 * connectionWarning when it refuses. CreateConnection adds the actuator to the joint's role
 * collection. One shared object is exposed through Instance.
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
	public class EnlaceattActJointActuatorCnctJointConnectionType : ShapeToShapeConnectionType
	{

        /// <summary>
        /// Backing field for Instance; null until Instance is first read.
        /// </summary>
        private static EnlaceattActJointActuatorCnctJointConnectionType instance;

        public EnlaceattActJointActuatorCnctJointConnectionType()
        {
        }

        #region Instance
        /// <summary>
        /// Creates one object on the first read and returns that same object afterwards; the public
        /// constructor still allows other instances.
        /// </summary>
        public static EnlaceattActJointActuatorCnctJointConnectionType Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EnlaceattActJointActuatorCnctJointConnectionType();
                }
                return instance;
            }
        }
        #endregion

        #region shapeTypes
        /// <summary>
        /// A new read-only list on every read. Both shape kinds are listed, so a drag from either
        /// end passes this filter; direction is only enforced in CanCreateConnection.
        /// </summary>
        public override IList<Type> SourceShapeTypes
        {
            get
            {
                List<Type> tipos = new List<Type>();
                tipos.Add(typeof(ActuatorShape));
                tipos.Add(typeof(CnctJointShape));
                return tipos.AsReadOnly();
            }
        }

        public override IList<Type> TargetShapeTypes
        {
            get
            {
                List<Type> tipos = new List<Type>();
                tipos.Add(typeof(ActuatorShape));
                tipos.Add(typeof(CnctJointShape));
                return tipos.AsReadOnly();
            }
        }
        #endregion

        #region isValidInstance
        /// <summary>
        /// Tests the outer shape of whatever was clicked, so nested children count as their
        /// top-level shape, then defers to the base check.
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
        /// Only the direction Actuator shape to CnctJoint shape is accepted; a drag from joint to
        /// actuator fails the null check and returns false. A maximum of -1 would mean unlimited,
        /// but both ends use 1.
        /// </summary>
        public override bool CanCreateConnection(ShapeElement sourceShape, ShapeElement targetShape, ref string connectionWarning)
        {///0->1

                ActuatorShape origen = ConnectorConnectAction.TopLevelShape(sourceShape) as ActuatorShape;
                CnctJointShape destino = ConnectorConnectAction.TopLevelShape(targetShape) as CnctJointShape;

                if (origen == null || destino == null) { return false; }

                Actuator_Actuator origenM = origen.ModelElement as Actuator_Actuator;
                CnctJoint_CnctJoint destinoM = destino.ModelElement as CnctJoint_CnctJoint;

                IList enlacesOrigen = origenM.GetElementLinks();
                IList enlacesDestino = destinoM.GetElementLinks();

                int origenMax, destinoMax, origenAct, destinoAct;

                origenAct = 0;
                destinoAct = 0;

                origenMax = 1;
                destinoMax = 1;


                // Counts links of this relationship already on the actuator, skipping any that
                // compare equal to the target joint.
                for (int i = 0; i < enlacesOrigen.Count; i++)
                {
                    if (enlacesOrigen[i] is attActJointActuatorCnctJointClass)
                    {

                        attActJointActuatorCnctJointClass e = enlacesOrigen[i] as attActJointActuatorCnctJointClass;

                        if (!e.Equals(destinoM))
                        {
                            origenAct++;
                        }
                    }
                }

                // Same count on the joint side, skipping any link that compares equal to the
                // source actuator.
                for (int i = 0; i < enlacesDestino.Count; i++)
                {
                    if (enlacesDestino[i] is attActJointActuatorCnctJointClass)
                    {

                        attActJointActuatorCnctJointClass e = enlacesDestino[i] as attActJointActuatorCnctJointClass;

                        if (!e.Equals(origenM))
                        {
                            destinoAct++;
                        }

                    }

                }


                // Example: a joint that already holds one such link gives destinoAct 1, and 1 <= 1
                // refuses the connection. The joint side is tested before the actuator side, so
                // only its message appears when both are full.
                if (destinoMax <= destinoAct && destinoMax != -1)
                {
                    connectionWarning = "" + origenM.Name + " has raised the maximun number of connections to elements of type CnctJoint_CnctJoint";
                    return false;
                }

                if (origenMax <= origenAct && origenMax != -1)
                {
                    connectionWarning = "" + destinoM.Name + " has raised the maximun number of connections to elements of type Actuator_Actuator";
                    return false;
                }
                return true;
        }
        #endregion

        #region createConnection
        /// <summary>
        /// Uses the shapes' model elements directly, without resolving top-level shapes; if either
        /// is not of the expected type, nothing is created and no error is raised.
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

            Actuator_Actuator origenM = sourceShape.ModelElement as Actuator_Actuator;
            CnctJoint_CnctJoint destinoM = targetShape.ModelElement as CnctJoint_CnctJoint;

            if (origenM != null && destinoM != null)
            {
                destinoM.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass.Add(origenM);
            }
        }
        #endregion

	}
}
