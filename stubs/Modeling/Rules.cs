// Stand-in for the DSL Tools rules (Microsoft.VisualStudio.Modeling): rule classes listed in a
// SubStore's types are registered by their [RuleOn] type and fired on element added, attribute
// changed, removing, removed and role player changed, at the TimeToFire they ask for.
using System;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Modeling
{
	public enum TimeToFire
	{
		Inline,
		LocalCommit,
		TopLevelCommit,
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RuleOnAttribute : Attribute
	{
		public RuleOnAttribute(Type typeRuleIsDefinedOn) { TypeRuleIsDefinedOn = typeRuleIsDefinedOn; FireTime = TimeToFire.TopLevelCommit; }
		public Type TypeRuleIsDefinedOn { get; private set; }
		public TimeToFire FireTime { get; set; }
		public int Priority { get; set; }
		public bool InitiallyDisabled { get; set; }
	}

	public abstract class Rule
	{
		protected Rule() { IsEnabled = true; }
		public bool IsEnabled { get; set; }
		public virtual TimeToFire FireTime { get; set; }
		internal List<Type> On = new List<Type>();
		internal int Priority;
	}

	public abstract class AddRule : Rule
	{
		public virtual void ElementAdded(ElementAddedEventArgs e) { }
	}

	public abstract class ChangeRule : Rule
	{
		public virtual void ElementAttributeChanged(ElementAttributeChangedEventArgs e) { }
	}

	public abstract class RemovingRule : Rule
	{
		public virtual void ElementRemoving(ElementRemovingEventArgs e) { }
	}

	public abstract class RemoveRule : Rule
	{
		public virtual void ElementRemoved(ElementRemovedEventArgs e) { }
	}

	public abstract class RolePlayerChangeRule : Rule
	{
		public virtual void RolePlayerChanged(RolePlayerChangedEventArgs e) { }
	}

	public abstract class ModelElementEventArgs : EventArgs
	{
		protected ModelElementEventArgs(ModelElement element) { ModelElement = element; }
		public ModelElement ModelElement { get; private set; }
		internal abstract Type RuleType { get; }
		internal abstract void Fire(Rule rule);
	}

	public sealed class ElementAddedEventArgs : ModelElementEventArgs
	{
		public ElementAddedEventArgs(ModelElement element) : base(element) { }
		internal override Type RuleType { get { return typeof(AddRule); } }
		internal override void Fire(Rule rule) { if (!ModelElement.IsRemoved) ((AddRule)rule).ElementAdded(this); }
	}

	public sealed class ElementAttributeChangedEventArgs : ModelElementEventArgs
	{
		public ElementAttributeChangedEventArgs(ModelElement element, MetaAttributeInfo metaAttribute, object oldValue, object newValue)
			: base(element) { MetaAttribute = metaAttribute; OldValue = oldValue; NewValue = newValue; }
		public MetaAttributeInfo MetaAttribute { get; private set; }
		public object OldValue { get; private set; }
		public object NewValue { get; private set; }
		internal override Type RuleType { get { return typeof(ChangeRule); } }
		internal override void Fire(Rule rule) { if (!ModelElement.IsRemoved) ((ChangeRule)rule).ElementAttributeChanged(this); }
	}

	public sealed class ElementRemovingEventArgs : ModelElementEventArgs
	{
		public ElementRemovingEventArgs(ModelElement element) : base(element) { }
		internal override Type RuleType { get { return typeof(RemovingRule); } }
		internal override void Fire(Rule rule) { ((RemovingRule)rule).ElementRemoving(this); }
	}

	public sealed class ElementRemovedEventArgs : ModelElementEventArgs
	{
		public ElementRemovedEventArgs(ModelElement element) : base(element) { }
		internal override Type RuleType { get { return typeof(RemoveRule); } }
		internal override void Fire(Rule rule) { ((RemoveRule)rule).ElementRemoved(this); }
	}

	public sealed class RolePlayerChangedEventArgs : ModelElementEventArgs
	{
		public RolePlayerChangedEventArgs(ElementLink link, MetaRoleInfo metaRole, ModelElement oldRolePlayer, ModelElement newRolePlayer)
			: base(link) { MetaRole = metaRole; OldRolePlayer = oldRolePlayer; NewRolePlayer = newRolePlayer; }
		public ElementLink ElementLink { get { return (ElementLink)ModelElement; } }
		public MetaRoleInfo MetaRole { get; private set; }
		public MetaRelationshipInfo MetaRelationship { get { return MetaRole.MetaRelationship; } }
		public ModelElement OldRolePlayer { get; private set; }
		public ModelElement NewRolePlayer { get; private set; }
		internal override Type RuleType { get { return typeof(RolePlayerChangeRule); } }
		internal override void Fire(Rule rule) { if (!ModelElement.IsRemoved) ((RolePlayerChangeRule)rule).RolePlayerChanged(this); }
	}

	/// <summary>One rule waiting to fire on one event.</summary>
	internal struct RuleCall
	{
		internal Rule Rule;
		internal ModelElementEventArgs Args;
		internal void Fire() { if (Rule.IsEnabled) Args.Fire(Rule); }
	}

	/// <summary>The rules of a store, by the type they are on.</summary>
	internal sealed class RuleManager
	{
		private readonly List<Rule> rules = new List<Rule>();

		internal void Register(Rule rule)
		{
			foreach (RuleOnAttribute on in rule.GetType().GetCustomAttributes(typeof(RuleOnAttribute), false))
			{
				rule.On.Add(on.TypeRuleIsDefinedOn);
				rule.FireTime = on.FireTime;
				rule.Priority = on.Priority;
				rule.IsEnabled = !on.InitiallyDisabled;
			}
			if (rule.On.Count == 0) return;
			int i = 0;
			while (i < rules.Count && rules[i].Priority <= rule.Priority) i++;
			rules.Insert(i, rule);
		}

		/// <summary>Fires (Inline) or queues the rules on the element's type for this event.</summary>
		internal void Raise(Transaction t, ModelElementEventArgs args)
		{
			if (t.IsSerializing) return;
			Type elementType = args.ModelElement.GetType();
			foreach (Rule r in rules.ToArray())
			{
				if (!args.RuleType.IsInstanceOfType(r) || !r.On.Exists(on => on.IsAssignableFrom(elementType))) continue;
				RuleCall call = new RuleCall { Rule = r, Args = args };
				// Removing rules see the element before it goes, so they always fire at once.
				if (r.FireTime == TimeToFire.Inline || args is ElementRemovingEventArgs) call.Fire();
				else if (r.FireTime == TimeToFire.LocalCommit) t.localCommitRules.Enqueue(call);
				else t.topLevelCommitRules.Enqueue(call);
			}
		}
	}
}
