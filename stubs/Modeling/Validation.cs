// Stand-in for the DSL Tools validation framework (Microsoft.VisualStudio.Modeling.Validation):
// the controller calls each element's [ValidationMethod] methods whose category (or custom
// category) is asked for, and collects what they report through ValidationContext.LogError.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.VisualStudio.Modeling.Validation
{
	[Flags]
	public enum ValidationCategory
	{
		None = 0,
		Open = 1,
		Save = 2,
		Menu = 4,
		Load = 8,
		Custom = 16,
	}

	public enum ValidationState
	{
		Inherited,
		Enabled,
		Disabled,
	}

	public enum ValidationMessageType
	{
		Error,
		Warning,
		Message,
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class ValidationStateAttribute : Attribute
	{
		public ValidationStateAttribute(ValidationState state) { State = state; }
		public ValidationState State { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public sealed class ValidationMethodAttribute : Attribute
	{
		public ValidationMethodAttribute() { }
		public ValidationMethodAttribute(ValidationCategory categories) { Categories = categories; }
		public ValidationCategory Categories { get; private set; }
		public string CustomCategory { get; set; }
	}

	public sealed class ValidationMessage
	{
		internal ValidationMessage(ValidationMessageType type, string description, string code, ModelElement[] elements)
		{
			Type = type; Description = description; Code = code; ReferencedModelElements = elements;
		}
		public ValidationMessageType Type { get; private set; }
		public string Description { get; private set; }
		public string Code { get; private set; }
		internal ModelElement[] ReferencedModelElements { get; private set; }
		public override string ToString() { return Type + " " + Code + ": " + Description; }
	}

	/// <summary>Handed to each validation method: where it reports.</summary>
	public class ValidationContext
	{
		private readonly List<ValidationMessage> messages = new List<ValidationMessage>();
		public ValidationContext(ValidationCategory categories, string customCategory)
		{
			Categories = categories; CustomCategory = customCategory;
		}
		public ValidationCategory Categories { get; private set; }
		public string CustomCategory { get; private set; }
		internal IList<ValidationMessage> CurrentViolations { get { return messages.AsReadOnly(); } }

		public void LogError(string description, string code, params ModelElement[] elements) { Log(ValidationMessageType.Error, description, code, elements); }

		protected virtual void Log(ValidationMessageType type, string description, string code, ModelElement[] elements)
		{
			messages.Add(new ValidationMessage(type, description, code, elements));
		}
	}

	/// <summary>Runs validation over a store or some elements and keeps the messages of the last run.</summary>
	public class ValidationController
	{
		private readonly List<ValidationMessage> messages = new List<ValidationMessage>();

		public IList<ValidationMessage> ErrorMessages { get { return messages.FindAll(m => m.Type == ValidationMessageType.Error).AsReadOnly(); } }

		public bool Validate(Store store, ValidationCategory categories) { return Run(store.ElementDirectory.AllElements, categories, null); }
		public bool Validate(ModelElement element, ValidationCategory categories) { return Run(new ModelElement[] { element }, categories, null); }
		public bool Validate(IEnumerable elements, ValidationCategory categories) { return Run(elements, categories, null); }

		public bool ValidateCustom(Store store, params string[] customCategories) { return Run(store.ElementDirectory.AllElements, ValidationCategory.None, customCategories); }
		public bool ValidateCustom(ModelElement element, params string[] customCategories) { return Run(new ModelElement[] { element }, ValidationCategory.None, customCategories); }
		public bool ValidateCustom(IEnumerable elements, params string[] customCategories) { return Run(elements, ValidationCategory.None, customCategories); }

		public void ClearMessages() { messages.Clear(); }

		/// <returns>true when no error was logged.</returns>
		private bool Run(IEnumerable elements, ValidationCategory categories, string[] customCategories)
		{
			messages.Clear();
			ValidationContext context = new ValidationContext(categories, customCategories != null ? string.Join(";", customCategories) : null);
			foreach (ModelElement element in elements)
			{
				if (element == null || element.IsRemoved || !IsEnabled(element.GetType())) continue;
				foreach (MethodInfo method in ValidationMethods(element.GetType()))
				{
					foreach (ValidationMethodAttribute a in method.GetCustomAttributes(typeof(ValidationMethodAttribute), false))
					{
						bool byCategory = (a.Categories & categories) != 0;
						bool byCustom = a.CustomCategory != null && customCategories != null && Array.IndexOf(customCategories, a.CustomCategory) >= 0;
						if (!byCategory && !byCustom) continue;
						try { method.Invoke(element, new object[] { context }); }
						catch (TargetInvocationException e) { throw e.InnerException; }
						break;
					}
				}
			}
			foreach (ValidationMessage m in context.CurrentViolations) messages.Add(m);
			return ErrorMessages.Count == 0;
		}

		private static bool IsEnabled(Type type)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				ValidationStateAttribute a = (ValidationStateAttribute)Attribute.GetCustomAttribute(t, typeof(ValidationStateAttribute), false);
				if (a != null && a.State != ValidationState.Inherited) return a.State == ValidationState.Enabled;
			}
			return true;
		}

		/// <summary>The validation methods of a type and of its bases, bases first.</summary>
		private static List<MethodInfo> ValidationMethods(Type type)
		{
			List<MethodInfo> result = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(ModelElement); t = t.BaseType)
			{
				List<MethodInfo> own = new List<MethodInfo>();
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && ps[0].ParameterType == typeof(ValidationContext) && m.IsDefined(typeof(ValidationMethodAttribute), false))
						own.Add(m);
				}
				result.InsertRange(0, own);
			}
			return result;
		}
	}
}
