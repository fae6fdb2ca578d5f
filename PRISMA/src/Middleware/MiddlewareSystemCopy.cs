/*
 * Runs sample setups on the MiddlewareSystem singleton. Each example looks up a PRISMA type by
 * name through the type management layer, creates a component of that type through the element
 * management layer, and then starts it under the name it was created with.
 */
using System;
using PRISMA.Aspects;
using PRISMA.Components;
using System.Reflection.Emit;
using PRISMA.Bindings;
using PRISMA.Middleware.ElementManagement;
using System.Threading;
using PRISMA.Middleware.LoggingManagement;
using PRISMA.Middleware.MiddlewaresListManagement;
using PRISMA.Middleware.TypeManagement;
using System.Runtime.Remoting;
using PRISMA.Middleware.DNSManagement;
using PRISMA.Middleware.TransactionManagerLayer;
using PRISMA.Middleware.DistributionManagement;




namespace PRISMA.Middleware{
	public class MiddlewareSystemCopy:MarshalByRefObject{

		public delegate void ExampleDelegate();
	
		public void RobotExample()
		{		
			 MiddlewareSystem middleware=MiddlewareSystem.GetInstance(); 
			
			middleware.ElementManagementLayer.NewComponent(middleware.TypeManagementLayer.GetPRISMAType("TeachMover"),"TeachMover","tcp://localhost",new object[]{});
			// StartComponentInstance has to receive the same name that was given to NewComponent,
			// here TeachMover.
			middleware.ElementManagementLayer.StartComponentInstance("TeachMover");

		}
		
		public void BankAccountExample(){
			// Accounting Service
			if (Thread.CurrentThread.Name == null)
				Thread.CurrentThread.Name="Middleware's Thread";
			MiddlewareSystem middleware=MiddlewareSystem.GetInstance(); 
			
			middleware.ElementManagementLayer.NewComponent(middleware.TypeManagementLayer.GetPRISMAType("AccountSystem"),"AccountSystem1","tcp://localhost",new object[]{});
			middleware.ElementManagementLayer.StartComponentInstance("AccountSystem1");

		}

		public void AddAspect(IComponent comp, IAspect aspect){
		}

		public  void RemoveAspect(IComponent comp, IAspect aspect){
		
		}
			
		public void AddWeaving(){Console.WriteLine("Hola pepe");}
		public void RemoveWeaving(){}
	}
}
