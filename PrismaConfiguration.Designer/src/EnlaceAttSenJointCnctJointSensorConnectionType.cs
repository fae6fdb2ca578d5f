/*
 * Defines the diagram connection type that links a CnctJoint element to a Sensor element through
 * the AttSenJointCnctJointSensorClass relationship. IsValidSourceInstance filters where a drag may
 * start by shape type. CanCreateConnection accepts only a joint-to-sensor drag and caps each end
 * at one existing link of this relationship, writing a message into connectionWarning when it
 * refuses. CreateConnection makes the link by adding the joint to the sensor's role collection.
 * One shared object is reachable through Instance.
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
	public class EnlaceAttSenJointCnctJointSensorConnectionType : ShapeToShapeConnectionType
	{

        /// <summary>
        /// Backing field for Instance; stays null until Instance is first read.
        /// </summary>
        private static EnlaceAttSenJointCnctJointSensorConnectionType instance;

        public EnlaceAttSenJointCnctJointSensorConnectionType()
        {
        }

        #region Instance
        /// <summary>
        /// Creates one object on the first read and returns that same object afterwards; the public
        /// constructor still lets other instances be made.
        /// </summary>
        public static EnlaceAttSenJointCnctJointSensorConnectionType Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EnlaceAttSenJointCnctJointSensorConnectionType();
                }
                return instance;
            }
        }
        #endregion

        #region shapeTypes
        /// <summary>
        /// A new read-only list is built on every read, so callers cannot change the allowed types.
        /// Both shape kinds are listed, so a drag from either end passes this filter; direction is
        /// only enforced in CanCreateConnection.
        /// </summary>
        public override IList<Type> SourceShapeTypes
        {
            get
            {
                List<Type> tipos = new List<Type>();
                tipos.Add(typeof(CnctJointShape));
                tipos.Add(typeof(SensorShape));
                return tipos.AsReadOnly();
            }
        }

        public override IList<Type> TargetShapeTypes
        {
            get
            {
                List<Type> tipos = new List<Type>();
                tipos.Add(typeof(CnctJointShape));
                tipos.Add(typeof(SensorShape));
                return tipos.AsReadOnly();
            }
        }
        #endregion

        #region isValidInstance
        /// <summary>
        /// Tests the top-level shape rather than the shape under the pointer, so a drag that starts
        /// on a nested child is judged by its outer shape; a match must still pass the base check.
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
        /// Any model element is accepted here; type filtering is left to the shape overload and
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
        /// Only the direction CnctJoint shape to Sensor shape is accepted; a drag the other way
        /// fails the null check and returns false. A maximum of -1 would mean unlimited, but both
        /// ends here use 1.
        /// </summary>
        public override bool CanCreateConnection(ShapeElement sourceShape, ShapeElement targetShape, ref string connectionWarning)
        {///0->1

                CnctJointShape origen = ConnectorConnectAction.TopLevelShape(sourceShape) as CnctJointShape;
                SensorShape destino = ConnectorConnectAction.TopLevelShape(targetShape) as SensorShape;

                if (origen == null || destino == null) { return false; }

                CnctJoint_CnctJoint origenM = origen.ModelElement as CnctJoint_CnctJoint;
                Sensor_Sensor destinoM = destino.ModelElement as Sensor_Sensor;

                IList enlacesOrigen = origenM.GetElementLinks();
                IList enlacesDestino = destinoM.GetElementLinks();

                int origenMax, destinoMax, origenAct, destinoAct;

                origenAct = 0;
                destinoAct = 0;

                origenMax = 1;
                destinoMax = 1;


                // Counts links of this relationship already on the joint, skipping any that
                // compare equal to the target sensor.
                for (int i = 0; i < enlacesOrigen.Count; i++)
                {
                    if (enlacesOrigen[i] is AttSenJointCnctJointSensorClass)
                    {

                        AttSenJointCnctJointSensorClass e = enlacesOrigen[i] as AttSenJointCnctJointSensorClass;

                        if (!e.Equals(destinoM))
                        {
                            origenAct++;
                        }
                    }
                }

                // Same count for the sensor side, skipping any link that compares equal to the
                // source joint.
                for (int i = 0; i < enlacesDestino.Count; i++)
                {
                    if (enlacesDestino[i] is AttSenJointCnctJointSensorClass)
                    {

                        AttSenJointCnctJointSensorClass e = enlacesDestino[i] as AttSenJointCnctJointSensorClass;

                        if (!e.Equals(origenM))
                        {
                            destinoAct++;
                        }

                    }

                }


                // Example: if the sensor already holds one such link, destinoAct is 1, 1 <= 1
                // holds and the connection is refused. The sensor side is tested first, so when
                // both ends are full only its message is returned.
                if (destinoMax <= destinoAct && destinoMax != -1)
                {
                    connectionWarning = "" + origenM.Name + " has raised the maximun number of connections to elements of type Sensor_Sensor";
                    return false;
                }

                if (origenMax <= origenAct && origenMax != -1)
                {
                    connectionWarning = "" + destinoM.Name + " has raised the maximun number of connections to elements of type CnctJoint_CnctJoint";
                    return false;
                }
                return true;
        }
        #endregion

        #region createConnection
        /// <summary>
        /// Reads the model elements of the shapes as given, without resolving top-level shapes; if
        /// either element is not of the expected type nothing is created and no error is raised.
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

            CnctJoint_CnctJoint origenM = sourceShape.ModelElement as CnctJoint_CnctJoint;
            Sensor_Sensor destinoM = targetShape.ModelElement as Sensor_Sensor;

            if (origenM != null && destinoM != null)
            {
                destinoM.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass.Add(origenM);
            }
        }
        #endregion

	}
}
