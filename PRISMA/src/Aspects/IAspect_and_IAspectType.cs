/*
 * Declares the aspect contracts: an IAspect runs on its own thread, can be started, stopped or
 * aborted, and takes queued service calls for a played role. IAspectType describes an aspect's
 * type and checks preconditions on a component.
 */
using System;
using PRISMA;

namespace PRISMA.Aspects
{
	
	public interface IAspect:IDisposable
	{
		PlayedRoleCollection PlayedRoleList{get;}
		string AspectName{get;}
		System.Threading.Thread AspectThread{get;}
		void StartAspect();
		void StopAspect();
		void AbortAspect();
        /// <summary>
        /// The caller gets back an AsyncResult, which it can poll with HasResult and read with
        /// GetParameters.
        /// </summary>
        AsyncResult EnqueueService(string playedRole, Delegate serviceDelegate, string txID, object[] args);
		PRISMA.Middleware.MiddlewareSystem middlewareServer{get;set;}
		PRISMA.Components.ComponentBase componentLink{get;set;}
			
		bool IsLinked();
		System.Collections.ArrayList GetValidMethod(PlayedRoleClass playedRole);
	}


	public interface IAspectType
	{
		string ToString();
		Type AspectType{get;}
		bool IsSameTypeAs(Type obj);
		bool CheckPreconditions(PRISMA.Components.IComponent comp);	
	}
}
