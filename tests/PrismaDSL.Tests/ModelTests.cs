/*
 * Builds domain models directly in a modeling Store and checks default names, validation rules,
 * cascading removal, rollback and prototype merging. Build creates a model with one component and
 * one aspect in a committed transaction. Later edits go through Change or an explicit transaction,
 * since store changes need an open one. Errors validates one element with a fresh
 * ValidationController and returns only the message codes, which the tests compare with rule codes
 * such as ComponentHasNoAspect.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Xunit;

namespace PrismaDSL.Tests
{
    /// <summary>A PrismaDSL model made through the domain classes, in a store of the stand-in.</summary>
    public class ModelTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from an empty store.
        /// </summary>
        readonly Store store = new Store(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.PrismaDSL));
        ArchitecturalModel model;
        Component component;
        Aspect aspect;

        /// <summary>A model holding one component and one aspect, the aspect not yet on the component.</summary>
        void Build()
        {
            // All four creations commit together; the aspect goes into the model's Aspects but not
            // into component.Aspects, which leaves both ComponentHasNoAspect and AspectNotLinked
            // to be reported.
            using (Transaction t = store.TransactionManager.BeginTransaction("build"))
            {
                model = ArchitecturalModel.CreateArchitecturalModel(store);
                component = Component.CreateComponent(store);
                model.ArchitecturalElements.Add(component);
                aspect = Aspect.CreateAspect(store);
                model.Aspects.Add(aspect);
                t.Commit();
            }
        }

        void Change(System.Action change)
        {
            using (Transaction t = store.TransactionManager.BeginTransaction("change"))
            {
                change();
                t.Commit();
            }
        }

        List<string> Errors(ModelElement element, ValidationCategory category)
        {
            // A new controller on each call keeps messages from earlier validations out of the
            // result.
            ValidationController validation = new ValidationController();
            validation.Validate(element, category);
            return validation.ErrorMessages.Select(m => m.Code).ToList();
        }

        [Fact]
        public void ModelIsNamedValidatedRemovedAndRolledBack()
        {
            Build();

            // Default names are the type name followed by digits, for example "Component1".
            Assert.Matches("^Component[0-9]+$", component.Name);
            Assert.Matches("^Aspect[0-9]+$", aspect.Name);
            // Creating the model also gives it built-in domains, one of them named "integer".
            Assert.Contains("integer", model.Domains.Cast<Domain>().Select(d => d.Name));

            ValidationController validation = new ValidationController();
            // Validate returns false when any error is found; here it runs over the whole store in
            // the Menu category.
            Assert.False(validation.Validate(store, ValidationCategory.Menu));
            List<string> codes = validation.ErrorMessages.Select(m => m.Code).ToList();
            Assert.Contains("ComponentHasNoAspect", codes);
            Assert.Contains("AspectNotLinked", codes);
            Assert.DoesNotContain("ArchitecturalElementNameIncorrect", codes);

            using (Transaction t = store.TransactionManager.BeginTransaction("remove"))
            {
                // Removing the model cascades to the component, the aspect and every Domain
                // element, so the Domain count drops to 0.
                model.Remove();
                Assert.True(component.IsRemoved);
                Assert.True(aspect.IsRemoved);
                Assert.Equal(0, store.ElementDirectory.GetElements(Domain.MetaClassGuid).Count);
                // Rolling back inside the same transaction restores the elements and their links,
                // so the component is the same object at index 0 and points back to the model.
                t.Rollback();
            }
            Assert.False(component.IsRemoved);
            Assert.Same(component, model.ArchitecturalElements[0]);
            Assert.Same(model, component.ArchitecturalModel);
        }

        [Fact]
        public void NamesMustBeProperIdentifiers()
        {
            Build();
            Assert.DoesNotContain("ArchitecturalElementNameIncorrect", Errors(component, ValidationCategory.Open));

            // "9 lives" starts with a digit and contains a space, so it is not a valid identifier.
            Change(() => component.Name = "9 lives");
            Assert.Contains("ArchitecturalElementNameIncorrect", Errors(component, ValidationCategory.Open));
        }

        [Fact]
        public void CustomCategoryRunsOnlyItsMethods()
        {
            Build();
            Change(() => component.Name = "9 lives");

            ValidationController validation = new ValidationController();
            // Only methods of the custom category "ComponentPartialVerification" run: the aspect
            // rule reports, while the name rule stays silent even though the name is invalid.
            validation.ValidateCustom(component, "ComponentPartialVerification");
            List<string> codes = validation.ErrorMessages.Select(m => m.Code).ToList();
            Assert.Contains("ComponentHasNoAspect", codes);
            Assert.DoesNotContain("ArchitecturalElementNameIncorrect", codes);
        }

        [Fact]
        public void ComponentAspectsAreChecked()
        {
            Build();
            Change(() => component.Aspects.Add(aspect));
            List<string> codes = Errors(component, ValidationCategory.Menu);
            Assert.DoesNotContain("ComponentHasNoAspect", codes);
            Assert.DoesNotContain("ComponentHasCoordinationAspect", codes);

            Change(() =>
            {
                aspect.Concern = AspectConcern.Coordination;
                Aspect second = Aspect.CreateAspect(store);
                // Two Coordination aspects on one component raise both the coordination rule and
                // the repeated-aspects rule.
                second.Concern = AspectConcern.Coordination;
                component.Aspects.Add(second);
            });
            codes = Errors(component, ValidationCategory.Menu);
            Assert.Contains("ComponentHasCoordinationAspect", codes);
            Assert.Contains("ArchitecturalElementHasRepitedAspects", codes);
        }

        [Fact]
        public void PortInterfaceMustBeInAnAspectOfTheElement()
        {
            Build();
            Interface iface = null;
            Change(() =>
            {
                component.Aspects.Add(aspect);
                iface = Interface.CreateInterface(store);
                model.Interfaces.Add(iface);
                Port port = Port.CreatePort(store);
                component.Ports.Add(port);
                // The port's interface is in no aspect of the component until it is added to
                // aspect.Interfaces below.
                port.Interface = iface;
            });
            Assert.Contains("InterfacePortNoInArchitecturalElementAspect", Errors(component, ValidationCategory.Menu));

            Change(() => aspect.Interfaces.Add(iface));
            Assert.DoesNotContain("InterfacePortNoInArchitecturalElementAspect", Errors(component, ValidationCategory.Menu));
        }

        [Fact]
        public void WeavingCyclesAreReported()
        {
            Build();
            Weaving there = null;
            Change(() =>
            {
                component.Aspects.Add(aspect);
                AService first = AService.CreateAService(store);
                AService second = AService.CreateAService(store);
                aspect.AServices.Add(first);
                aspect.AServices.Add(second);
                there = Weaving.CreateWeaving(store);
                there.SourceService = first;
                there.PointcutService = second;
                there.Operator = WeavingOperator.after;
                Weaving back = Weaving.CreateWeaving(store);
                back.SourceService = second;
                back.PointcutService = first;
                back.Operator = WeavingOperator.after;
                component.Weavings.Add(there);
                // first after second and second after first form a cycle reported as an infinite
                // cycle; turning one operator into before is reported as a deadlock instead.
                component.Weavings.Add(back);
            });
            ValidationController validation = new ValidationController();
            validation.Validate(component, ValidationCategory.Menu);
            Assert.Contains(validation.ErrorMessages, m => m.Code == "WeavingCycles" && m.Description.Contains("infinite cycle"));

            Change(() => there.Operator = WeavingOperator.before);
            validation.Validate(component, ValidationCategory.Menu);
            Assert.Contains(validation.ErrorMessages, m => m.Code == "WeavingCycles" && m.Description.Contains("deadlock"));
        }

        [Fact]
        public void RemovingAServiceRemovesItsArgumentsOnly()
        {
            Build();
            AService service = null;
            Argument argument = null;
            Change(() =>
            {
                service = AService.CreateAService(store);
                aspect.AServices.Add(service);
                argument = Argument.CreateArgument(store);
                service.Arguments.Add(argument);
            });

            // Removal cascades down to the service's arguments but not up to the aspect that owns
            // it.
            Change(() => service.Remove());

            Assert.True(argument.IsRemoved);
            Assert.False(aspect.IsRemoved);
            Assert.Equal(0, aspect.AServices.Count);
        }

        [Fact]
        public void ModelTakesAnAspectPrototypeAndRefusesADomain()
        {
            Build();
            ElementGroupPrototype aspectPrototype = null, domainPrototype = null;
            Change(() =>
            {
                Aspect tool = Aspect.CreateAspect(store);
                tool.Concern = AspectConcern.Safety;
                aspectPrototype = new ElementGroup(store).CreatePrototype(tool);
                // Both prototypes are made inside a transaction; CanMerge refuses the Domain one,
                // while merging the Aspect one adds a second aspect at index 1 with the Safety
                // concern.
                domainPrototype = new ElementGroup(store).CreatePrototype(Domain.CreateDomain(store));
            });

            Assert.False(ElementOperations.CanMerge(model, domainPrototype));
            Change(() => ElementOperations.Merge(model, aspectPrototype));
            Assert.Equal(2, model.Aspects.Count);
            Assert.Equal(AspectConcern.Safety, model.Aspects[1].Concern);
        }
    }
}
