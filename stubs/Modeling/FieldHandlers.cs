// Stand-in for the DSL Tools attribute field handlers (Microsoft.VisualStudio.Modeling): the
// generated properties set their values through a handler, which records the change in the
// current transaction (for rollback) and raises the attribute change to the change rules.
using System;

namespace Microsoft.VisualStudio.Modeling
{
	/// <summary>Passed along with each value change; the stand-in keeps no commands in it.</summary>
	public sealed class CommandFactory
	{
		internal CommandFactory() { }
	}

	/// <summary>Reads and writes one domain attribute of elements, untyped.</summary>
	public abstract class ModelElementFieldHandler
	{
		public abstract Guid Id { get; }
		public abstract object GetFieldValue(ModelElement element);
		public abstract void SetFieldValue(ModelElement element, object value);
	}

	/// <summary>A field handler over a value kept in a field of the element class.</summary>
	public abstract class TypedModelElementInlineFieldHandler<TElement, TValue> : ModelElementFieldHandler
		where TElement : ModelElement
	{
		protected TypedModelElementInlineFieldHandler() { }

		protected abstract TValue GetValue(TElement element);
		protected abstract bool SetValue(TElement element, TValue value, CommandFactory commandFactory, bool allowDuplicates, ref TValue oldValue);
		protected virtual void OnValueChanging(TElement element, TValue oldValue, TValue newValue) { }
		protected virtual void OnValueChanged(TElement element, TValue oldValue, TValue newValue) { }

		/// <summary>Sets the value in the current transaction and raises the change.</summary>
		public void SetFieldValue(TElement element, TValue value, bool allowDuplicates, CommandFactory commandFactory)
		{
			Transaction t = element.TransactionManager.RequireTransaction();
			TValue oldValue = default(TValue);
			if (!SetValue(element, value, commandFactory, allowDuplicates, ref oldValue)) return;
			TValue undo = oldValue;
			t.Log(() => { TValue ignored = default(TValue); SetValue(element, undo, commandFactory, true, ref ignored); });
			if (element.IsCreating) return;
			MetaAttributeInfo attribute = element.Store.MetaDataDirectory.FindMetaAttribute(Id);
			element.Store.RuleManager.Raise(t, new ElementAttributeChangedEventArgs(element, attribute, oldValue, value));
		}

		public TValue GetFieldValue(TElement element) { return GetValue(element); }

		public override object GetFieldValue(ModelElement element) { return GetValue((TElement)element); }

		public override void SetFieldValue(ModelElement element, object value)
		{
			SetFieldValue((TElement)element, (TValue)value, false, TransactionManager.CommandFactory);
		}
	}
}
