/*
 * On every attribute change of any of the twelve listed element types, at top-level commit, hands
 * the changed element and the id of the changed attribute to
 * SimpleDecoratorMapping.UpdateDecoratorsFromObjectModel. Because every attribute change fires it,
 * a single edit can trigger it once per changed attribute within one commit.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// ChangeRule that is called after a Name property change.
    /// </summary>
    [RuleOn(typeof(Port), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(Interface), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(State), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(Integration_Aspect), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(Weaving), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(Sistem), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(InitialState), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(FinalState), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(SubState), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(Aspect), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(Component), FireTime = TimeToFire.TopLevelCommit)]
    [RuleOn(typeof(Conector), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class DomainModelSimpleDecoratorMappingChangesRule : ChangeRule
    {
        /// <summary>
        /// Called when an attribute value is changed.
        /// </summary>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            if (e == null) throw new System.ArgumentNullException("e");
            // Only the element and the attribute id are passed, not the old or new value, so
            // whatever the decorators show must be read from the element as it stands after the
            // change.
            SimpleDecoratorMapping.UpdateDecoratorsFromObjectModel(e.ModelElement, e.MetaAttribute.Id);
        }
    }
}
