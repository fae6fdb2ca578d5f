using System;
using System.Collections;

using PRISMA.Components;
using PRISMA.Attachments;
using PRISMA.Exceptions;
using PRISMA.Bindings;
using PRISMA.Middleware.LoggingManagement;

namespace PRISMA.Middleware.DistributionManagement
{
	public class DistributionServices: MarshalByRefObject, I_DistributionServices
	{
		//references to main class MiddlewareSystem
		private MiddlewareSystem core;

		/// <summary>
		/// Constructor of DistributionServices
		/// </summary>
		/// <param name="core">MiddlewareSystem where is located this class</param>
		public DistributionServices(MiddlewareSystem core)
		{
			this.core = core;
		}

		//Public methods of class
		public delegate void MoveDelegate(LOC place, string sourceObjectName);

		/// <summary>
		/// Method that does de effective Transfer of a component to another Middleware
		/// Takes by char the target Component to be Transfered and your subscribers and activates them.
		/// </summary>
		/// <param name="targetComponent">component to transfer</param>
		/// <param name="subscribersDataList">Component subscribers data</param>
		public void TransferComponent(IComponent targetComponent, ArrayList subscribersDataList)
		{
			core.ElementManagementLayer.AddComponent(targetComponent);
			UnpackMovedSubscribers(subscribersDataList);
			core.LoggingLayer.AddMessage(targetComponent.componentName + " component has been transferred...");
			core.ElementManagementLayer.StartComponentInstance(targetComponent.componentName);
		}

		/// <summary>
		/// Method that does the move of the Component in this Middleware to another Middleware.
		/// </summary>
		/// <param name="place"></param>
		/// <param name="sourceObjectName"></param>
		public void Move(LOC place, string sourceObjectName)
		{
			ArrayList subscriberDataTransferList = null;

			//verifies if component is distributed
			if (!IsDistributedThisComponent(sourceObjectName))
			{
				throw new NotExistDistributionAspectException(sourceObjectName);
			}

			if ((place.uriName == core.MiddlewareURL) || (place.uriName=="tcp://localhost"))
			{
				return;
			}

			IComponent sourceComponent = core.ElementManagementLayer.GetComponent(sourceObjectName);
			if (sourceComponent == null)
			{
				throw new Exception("Move(" + sourceObjectName + "," + place.uriName + "): Component " + sourceObjectName + " not found in this Middleware.");
			}
			sourceComponent.IsMoving = true;

			ArrayList subscribers;
			core.ElementManagementLayer.GetPortSubscribers(sourceComponent, out subscribers);
			sourceComponent.Stop();
			try
			{
				subscriberDataTransferList = PrepareToMoveSubscribers(subscribers, place);
				if (sourceComponent is ISystem)
					PublishComponentBindings((ISystem)sourceComponent);
				core.TypeManagementLayer.SendType(sourceComponent, place.uriName);
				Middleware2MiddlewareLayer.GetConnectionToMiddleware(place.uriName).DistributionLayer.TransferComponent(sourceComponent, subscriberDataTransferList);
				core.ElementManagementLayer.RemoveComponent(sourceObjectName, false);
				
			}
			catch (Exception ex)
			{
				core.LoggingLayer.AddMessage("Exception moving " + sourceObjectName + " to " + place.uriName + ": " + ex.Message);
				if (subscriberDataTransferList != null)
					UnpackMovedSubscribers(subscriberDataTransferList);
				sourceComponent.Start();
				sourceComponent.IsMoving = false;
			}

		}

		/// <summary>
		/// Publishes the bindings of an System
		/// </summary>
		/// <param name="system">System to publish</param>
		private void PublishComponentBindings(ISystem system)
		{
			system.GetBindingsManager().PublishComponentBindings();
		}
		
		/// <summary>
		/// Callback of Move remote method
		/// </summary>
		/// <param name="asyncResult">Result of operation</param>
		public void MoveCallBack(IAsyncResult asyncResult)
		{
			try
			{
				MoveDelegate del = (MoveDelegate)asyncResult.AsyncState;
				del.EndInvoke(asyncResult);
			}
			catch (Exception ex)
			{
				core.LoggingLayer.AddMessage(ex.Message);
			}
		}

		/// <summary>
		/// Metodo que separa os subscribers em attachments e subscribers normais,
		/// desativa e cria estruturas de dados que não podem ser serializadas.
		/// </summary>
		/// <param name="subscribers">Lista dos subscriber de uma porta a ser movida</param>
		/// <returns>Lista de dados os subscriber de uma porta a ser movida</returns>
		private ArrayList PrepareToMoveSubscribers(ArrayList subscribers, LOC place)
		{
			ArrayList subscriberDataTransferList = new ArrayList();

			ISubscriberDataTransfer subsDataTransf;
			try
			{
				foreach (ISubscriber subscriber in subscribers)
				{
					if (subscriber.WasStopped)
					{
						core.ElementManagementLayer.AddsubscribersInMovement(subscriber.Name, place.uriName);
					}
					else
					{
						subscriber.Stop();
					}
					subsDataTransf = subscriber.PrepareToMove();
					subscriberDataTransferList.Add(subsDataTransf);
					if (subscriber is Attachment)
					{
						core.ElementManagementLayer.RemoveLocalAttachment(subscriber.Name);
					}
					else
					{
						core.ElementManagementLayer.RemoveComponentBinding(subscriber.Name);
					}
				}
			}
			catch
			{
				UnpackMovedSubscribers(subscriberDataTransferList);
				throw;
			}
			return subscriberDataTransferList;
		}

		/// <summary>
		/// Metode that unpacks the subscribers trasfered in a Move operation
		/// </summary>
		/// <param name="subscriberDataTransferList">List of subscriber transfer data</param>
		private void UnpackMovedSubscribers(ArrayList subscriberDataTransferList)
		{
			ISubscriber subscriber;
			foreach (ISubscriberDataTransfer subscriberTansfer in subscriberDataTransferList)
			{
				subscriber = subscriberTansfer.ToSubscriber;
				if(subscriber is Attachment)
				{
					core.ElementManagementLayer.AddLocalAttachment((Attachment)subscriber);
				}
				else
				{
					core.ElementManagementLayer.AddLocalComponentBinding((ComponentBinding)subscriber);
				}
				
				subscriber.Publish();
				if (!subscriber.WasStopped)
				{
					subscriber.Start();
				}
			}
		}

		//==================================================
		//Interface implementation
		//==================================================

		/// <summary>
		/// Method that verifies if Component is distributed in this or another Middleware.
		/// </summary>
		/// <param name="componentName">Name of component to verify</param>
		/// <returns></returns>
		public bool IsDistributedThisComponent(string componentName)
		{
			IComponent component = core.ElementManagementLayer.GetComponent(componentName);
			if (component == null)
			{
				// se a componente não for local, direcionará para M externo.
				string location = core.DNSLayer.GetLocationOfComponent(componentName);
				return Middleware2MiddlewareLayer.GetConnectionToMiddleware(location).DistributionLayer.IsDistributedThisComponent(componentName);
			}
			return component.HasDistributionAspect();
		}
	}
}
