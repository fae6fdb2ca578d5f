/*
 * Adds save-time and menu-time validation rules to the Interface domain class, which the modeling
 * validation framework finds through the ValidationMethod attributes. Each rule reads the
 * interface's Name, its IServices, their Arguments or its aspect links, and reports problems
 * through context.LogError with an error code and the element the error belongs to. The rules
 * share no state, so they can run in any order. All but ValidateInterfaceLinked also run in the
 * custom "InterfacePartialVerification" category.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using VSL = global::Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// Domain Class Interface.
	[ValidationState(ValidationState.Enabled)]
	public partial class Interface
	{
		#region Validation methods
		
		/// <summary>
		/// Checks that the class has a syntactically correct proper name.
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save), ValidationMethod(CustomCategory="InterfacePartialVerification")]
		public void ValidateInterfaceProperName(ValidationContext context)
		{
			// Null is tested first because Regex.IsMatch throws on null input. The pattern needs a
			// leading ASCII letter followed by letters, digits or underscores, so "Order_1" passes
			// and "1Order" or "my order" fail.
			if (this.Name == null || this.Name.Trim().Length == 0 || !Regex.IsMatch(this.Name, "^[A-Za-z][A-Za-z0-9_]*$"))
			{
				string msg = "The name " + this.Name + " isn´t a proper name to interface.";
				context.LogError(msg, "InterfaceNameIncorrect", this);
			}
		}
		
		/// <summary>
		/// Checks that the class has at least one service.
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save), ValidationMethod(CustomCategory="InterfacePartialVerification")]
		private void ValidateInterfaceHasServices(ValidationContext context)
		{
			// An interface with no services fails, and one service is enough to pass.
			if (this.IServices.Count < 1)
			{
				string msg = "The interface " + this.Name + " hasn´t enough services.";
				context.LogError(msg, "InterfaceServicesIncorrect", this);
			}
		}
		
		/// <summary>
		/// Checks that the class hasn´t the same service twice.
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save), ValidationMethod(CustomCategory="InterfacePartialVerification")]
		private void ValidateInterfaceHasntRepitedServices(ValidationContext context)
		{
			if(this.IServices != null)
			{
				for(int i = 0; i < this.IServices.Count; i++)
				{
					// error turns false once any later service repeats the name at position i, so
					// each position reports at most once.
					bool error = true;
					for(int j = i + 1; j < this.IServices.Count ; j++)
						if(this.IServices[j].Name.Equals(this.IServices[i].Name))
							if(error)
								error = false; 
					// For service names a, a, a, positions 0 and 1 each log an error, giving two
					// errors for one repeated name; the last copy never logs because no later
					// entry follows it.
					if(!error)
					{
						string msg = "The interface " + this.Name + " has the service "+this.IServices[i].Name+" twice or more times.";
						context.LogError(msg, "InterfaceServiceTwice", this);
					}
				}
			}
		}
		
		/// <summary>
		/// Check that service the doenst contains 2 arguments with the same name
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save), ValidationMethod(CustomCategory="InterfacePartialVerification")]
		private void ValidateInterfaceServiceHasntArgumentTwice(ValidationContext context)
		{
			// Every equal pair of argument names logs its own error, so three arguments named x
			// give errors for pairs (0,1), (0,2) and (1,2), three in all.
			if(this.IServices != null)
				foreach(IService service in this.IServices)
					for(int i = 0; i < service.Arguments.Count; i++)
						for(int j = i + 1; j < service.Arguments.Count; j++)
							if(service.Arguments[i].Name == service.Arguments[j].Name)
							{
								string msg = "The interface service " + service.Name + " has twice or more times the argument "+service.Arguments[i].Name+".";
								context.LogError(msg, "InterfaceServiceArgumentError", service);
							}
		}
		
		/// <summary>
		/// Checks that each of its services have a syntactically correct proper name.
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save), ValidationMethod(CustomCategory="InterfacePartialVerification")]
		private void ValidateInterfaceServiceHasProperName(ValidationContext context)
		{
			if(this.IServices != null)
				foreach (IService service in this.IServices)
				{
					// Service names must start with a lowercase letter, unlike interface and
					// argument names: "getData" passes and "GetData" fails.
					if (service.Name == null || service.Name.Trim().Length == 0 || !Regex.IsMatch(service.Name, "^[a-z][A-Za-z0-9_]*$"))
					{
						string msg = "The name " + service.Name + " isn´t a proper name to service in interface " + this.Name + ".";
						context.LogError(msg, "InterfaceServiceNameIncorrect", service);
					}
				}
		}
		
		/// <summary>
		/// Checks that each of the interface argument have a syntactically correct proper name.
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save), ValidationMethod(CustomCategory="InterfacePartialVerification")]
		private void ValidateArgumentInterfaceServiceHasProperName(ValidationContext context)
		{
			if (this.IServices != null)
				foreach (IService service in this.IServices)
					if (service.Arguments != null)
						foreach (Argument arg in service.Arguments)
						{
							if (arg.Name == null || arg.Name.Trim().Length == 0 || !Regex.IsMatch(arg.Name, "^[A-Za-z][A-Za-z0-9_]*$"))
							{
								string msg = "The name " + arg.Name + " isn´t a proper name to argument to the service " + service.Name + " in interface " + this.Name + ".";
								// The error is attached to the owning service, not to the argument
								// itself.
								context.LogError(msg, "ArgumentNameIncorrect", service);
							}
						}
		}
		
		/// <summary>
		/// Check that all the argument have asociated a correct Domain
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save), ValidationMethod(CustomCategory="InterfacePartialVerification")]
		private void ValidateArgumentAssociated(ValidationContext context)
		{
			if(this.IServices != null)
				foreach(IService service in this.IServices)
					if(service.Arguments != null)
						foreach(Argument ar in service.Arguments)
						{
							bool encontrado = false;
							// An argument with no Domain skips the search and is reported.
							// Otherwise it passes only if its Domain equals one of the Domains of
							// the model that owns this interface.
							if(ar.Domain != null)
								foreach(Domain d in this.ArchitecturalModel.Domains)
									if(ar.Domain.Equals(d))
										if(!encontrado)
											encontrado = true;
							if(!encontrado)
							{
								string msg = "The argument "+ar.Name + " in interface "+this.Name+" has an incorrect domain.";
								context.LogError(msg, "InterfaceArgumentIncorrectDomain", service);
							}
						}
		}
		
		/// <summary>
		/// Checks that the interface is linked to an aspect or an integration aspect.
		/// </summary>
		[ValidationMethod(ValidationCategory.Menu | ValidationCategory.Save)]
		private void ValidateInterfaceLinked(ValidationContext context)
		{
			// Links to played roles or ports do not count here; only an Aspect or
			// Integration_Aspect link satisfies this check.
			if (this.Aspect.Count == 0 && this.Integration_Aspects.Count == 0)
			{
				string msg = "The interface " + this.Name + " is not linked.";
				context.LogError(msg, "InterfaceNotLinked", this);
			}
			
			
		}
		#endregion
	}
}
