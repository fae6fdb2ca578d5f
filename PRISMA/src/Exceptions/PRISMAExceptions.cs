/*
 * Defines the framework's exception types. Each one derives from ApplicationException, is marked
 * serializable, and has a single constructor that only builds a message from its arguments.
 * Several are raised or handled by the component classes above. IsMovingComponentException comes
 * from EnqueueService, AspectTypeAlreadyExistsException and IsNotAnExpectedTypeException come from
 * the aspect methods, and SystemBase.ProcessService catches BindingNotFoundException.
 */
using System;

namespace PRISMA.Exceptions
{

	/// <summary>
	/// This exception is triggered when the LOC URI is not valid
	/// </summary>
	[Serializable]
	public class NoValidLOCException : System.ApplicationException
	{
		public NoValidLOCException(string URI): base("The specified LOC: "+URI+" is invalid")
		{
		}
	}
	
	[Serializable]
	public class NotExistDistributionAspectException : System.ApplicationException
	{	
		public NotExistDistributionAspectException(string name_component) : base("That component: ["+
			name_component+"] has not a Distribution Aspect")
		{}
	}

	[Serializable]
	public class IsMovingComponentException : System.ApplicationException
	{
		/// <summary>
		/// ComponentBase.EnqueueService throws this while the component is moving or stopping, and
		/// the SystemBase overload throws it only while stopping. In both cases callers on an
		/// aspect thread are let through.
		/// </summary>
		public IsMovingComponentException(string name_component) : base("This component: ["+
			name_component+"] is in a moving state")
		{}
	}

	[Serializable]
	public class AspectTypeAlreadyExistsException : System.ApplicationException
	{	
		/// <summary>
		/// The message puts aspectName before aspectType. AddAspect passes the aspect's type name
		/// first and its ToString second, so the call (T, A, C) yields "A T is already defined in
		/// C".
		/// </summary>
		public AspectTypeAlreadyExistsException(string aspectType, string aspectName, string componentName) : base(aspectName+" "+aspectType+" is already defined in "+componentName)
		{}
	}

	[Serializable]
	public class IsNotAnExpectedTypeException : System.ApplicationException
	{			
		/// <summary>
		/// Builds a message such as "[C:Sys.Comp] Get a X Type and expected IAspectType Type".
		/// AddAspect and RemoveAspect pass the component's type, its name, the offending type and
		/// the expected IAspectType.
		/// </summary>
		public IsNotAnExpectedTypeException(string analyzerObjectType, string analyzerObjectName, string Type, string expectedType) : base("["+analyzerObjectName+":"+analyzerObjectType+"] Get a "+Type+" Type and expected "+expectedType+" Type")
			{}
	}

	[Serializable]
	public class InvalidProtocolStateException : System.ApplicationException
	{			
	public InvalidProtocolStateException(string aspectName, string methodName) : base(aspectName+" aspect cannot process "+methodName+" because it is not in a valid protocol state")
			{}
	}

	[Serializable]
	public class InvalidPreconditionException : System.ApplicationException
	{			
		public InvalidPreconditionException(string aspectName, string methodName) : base(aspectName+" aspect cannot process "+methodName+" because the precondition is not satisfied")
			{}
	}

	[Serializable]
	public class InvalidIntegrityConstraintException : System.ApplicationException
	{			
		public InvalidIntegrityConstraintException(string aspectName, string methodName) : base(aspectName+" aspect cannot process "+methodName+" because the constraint is not satisfied")
			{}
	}

	[Serializable]
	public class MaximumAttemptsToExecuteExceededException : System.ApplicationException
	{			
		public MaximumAttemptsToExecuteExceededException(string componentName, string methodName) : base(componentName+" component cannot process "+methodName+" because it is not in a valid protocol state")
			{}
	}

	[Serializable]
	public class CoupleAttachmentConnectionLostException : System.ApplicationException
	{			
		public CoupleAttachmentConnectionLostException(string attachmentName) : base(" The Attachment "+attachmentName+" has lost the connection with the couple")
			{}
	}

	[Serializable]
	public class BindingNotFoundException : System.ApplicationException
	{			
		/// <summary>
		/// SystemBase.ProcessService catches this and logs it with the system name as a prefix.
		/// That service then gets a null result instead of an exception.
		/// </summary>
		public BindingNotFoundException(string bindingName) : base("This binding has not been found: "+bindingName)
			{}
	}
}
