/*
 * Defines the diagram connection type that attaches a CnctJoint element to a Robot element by
 * setting the joint's Robots reference. Unlike the other connection types alongside it, both
 * CanCreateConnection and CreateConnection read the pair in either drag order, swapping roles when
 * the first reading does not match. IsValidTargetInstance accepts only a joint that has no robot
 * yet, and CanCreateConnection refuses a robot that already holds any link of the Belongs
 * relationship. One shared object is exposed through Instance.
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
	public class EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectionType : ShapeToShapeConnectionType
	{

        /// <summary>
        /// Backing field for Instance; null until Instance is first read.
        /// </summary>
        private static EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectionType instance;

        public EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectionType()
        {
        }

        #region Instance
        /// <summary>
        /// Creates one object on the first read and returns it afterwards; the public constructor
        /// still allows other instances.
        /// </summary>
        public static EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectionType Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectionType();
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
                tipos.Add(typeof(CnctJointShape));
                tipos.Add(typeof(RobotShape));
                return tipos.AsReadOnly();
            }
        }

        public override IList<Type> TargetShapeTypes
        {
            get
            {
                List<Type> tipos = new List<Type>();
                tipos.Add(typeof(CnctJointShape));
                tipos.Add(typeof(RobotShape));
                return tipos.AsReadOnly();
            }
        }
        #endregion

        #region isValidInstance
        /// <summary>
        /// Resolves the outer shape first, so a drag beginning on a nested child is judged by its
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

        public override bool IsValidSourceInstance(ModelElement element)
        {
            return true;
        }

        /// <summary>
        /// Only a CnctJoint whose Robots reference is still null can be a target, so a joint
        /// already attached to a robot is rejected, as is any other element type.
        /// </summary>
        public override bool IsValidTargetInstance(ModelElement element)
        {
            CnctJoint_CnctJoint destinoM = element as CnctJoint_CnctJoint;
            if (destinoM == null)
            {
                return false;
            }
            return destinoM.Robots == null;
        }
        #endregion
       
        #region canCreateConnection
        /// <summary>
        /// The two bounds express at most one link per robot: counting starts at the lower bound 0
        /// and the check rejects once the count exceeds the upper bound minus one.
        /// </summary>
        public override bool CanCreateConnection(ShapeElement sourceShape, ShapeElement targetShape, ref string connectionWarning)
        {   
        
                int multiCnctJoint_CnctJoint_MaxLowerBound = 0;
                 int multiCnctJoint_CnctJoint_MaxUpperBound = 1;
            RobotShape origen = ConnectorConnectAction.TopLevelShape(sourceShape) as RobotShape;
            CnctJointShape destino = ConnectorConnectAction.TopLevelShape(targetShape) as CnctJointShape;


		
            // When source is not a Robot or target not a CnctJoint, the roles are read the other
            // way round, so a drag from joint to robot is judged like one from robot to joint.
            if (origen == null || destino == null)
                {
                    origen = ConnectorConnectAction.TopLevelShape(targetShape) as RobotShape;
                    destino = ConnectorConnectAction.TopLevelShape(sourceShape) as CnctJointShape;
                }

                    if (origen == null || destino == null){
				        return false;
			         }	



                    Robot_Robot origenM = origen.ModelElement as Robot_Robot;
                    CnctJoint_CnctJoint destinoM = destino.ModelElement as CnctJoint_CnctJoint;


                    IList enlacesOrigen = origenM.GetElementLinks();




                    int countCnctJoint_CnctJoint_ways = multiCnctJoint_CnctJoint_MaxLowerBound;
                        // Counts every Belongs link on the robot, whichever joint it leads to.
                        for (int i = 0; i < enlacesOrigen.Count; i++)
                        {
			                    if (enlacesOrigen[i] is CnctJoint_CnctJoint_Belongs_Robot_Robot)
				                {
						  countCnctJoint_CnctJoint_ways++;
					     }
						
				            }
			  // Example: a robot with one existing link gives a count of 1, which is greater than
			  // 1 - 1 = 0, so it is refused; with no links the count stays 0 and the connection is
			  // allowed.
			  if (countCnctJoint_CnctJoint_ways > multiCnctJoint_CnctJoint_MaxUpperBound-1)
                        {
                            connectionWarning = "" + origenM.Name + " already has another instance of CnctJointType.";
                          return false;
			         }	


	         
                    

				
			return true;


        }

        #endregion

        #region createConnection
        /// <summary>
        /// Like CanCreateConnection, accepts the robot and the joint in either order.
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

            // Tries the reversed reading only when the first one fails, matching the order rule of
            // CanCreateConnection; if neither reading fits, nothing is created.
            if (origenM == null || destinoM == null)
            {
                origenM = targetShape.ModelElement as Robot_Robot;
                destinoM = sourceShape.ModelElement as CnctJoint_CnctJoint;
            }

            if (origenM != null && destinoM != null)
            {
                // Assigns the joint's single Robots reference, which is what IsValidTargetInstance
                // later checks for null.
                destinoM.Robots = origenM;
            }
        }
        #endregion


	}
}
