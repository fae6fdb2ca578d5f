/*
 * Declares the validation rules and relationship accessors of the abstract ArchitecturalElement
 * model class. Each validation method is registered for the Open and Menu categories and for the
 * custom category ArchitecturalElementPartialVerification. Each one reads the element's Aspects,
 * Ports and Weavings collections and reports problems through ValidationContext.LogError without
 * changing the model. The weaving cycle check builds a list of distinct services and a
 * reachability matrix, filling it row by row through the recursive SearchLinkedServices. The
 * relationship properties at the end read and replace links in the store partition. The DEBUG
 * symbol defined here keeps the Debug.Assert calls in the setters compiled in any build.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    #region ArchitecturalElement

    [MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283"), 
        MetaObject("5bd8aebe-ddd7-4c23-aba4-5bb9b12983c2", "ArchitecturalElement"), 
        ValidationState(ValidationState.Enabled)]
    [Serializable]
    [CLSCompliant(true)]
    public abstract partial class ArchitecturalElement : NamedElement
    {
        #region ArchitecturalElement validations

        /// <summary>
        /// ValidateArchitecturalElementProperName
        /// </summary>
        [ValidationMethod(
           CustomCategory = "ArchitecturalElementPartialVerification")]
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private void ValidateArchitecturalElementProperName(ValidationContext context)
        {
            // A name passes only when it is non-null and matches the pattern: one ASCII letter
            // followed by any mix of ASCII letters, digits and underscores. For example Filter_2
            // passes, while 2Filter, My Filter and an empty or blank name are all reported. A null
            // name still produces a message, because string concatenation treats null as empty.
            if (this.Name == null || this.Name.Trim().Length==0 || !System.Text.RegularExpressions.Regex.IsMatch(this.Name, "^[A-Za-z][A-Za-z0-9_]*$")){
                String Message = "The name " + this.Name + " isn´t a proper name to architectural element.";
                context.LogError(Message, "ArchitecturalElementNameIncorrect", this);
            }
        }

        /// <summary>
        /// Haya aspectos repetidos
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        [ValidationMethod(
           CustomCategory = "ArchitecturalElementPartialVerification")]
        private void ValidateArchitecturalElementHasntRepeatedTypeAspects(ValidationContext context)
        {

            // Each aspect is compared only with the aspects after it, and an error is logged for
            // index i when at least one later aspect has an equal Concern. With three aspects
            // sharing a concern, indexes 0 and 1 each log an error and index 2 does not, so a
            // concern repeated n times yields n-1 errors. No aspects or a single aspect logs
            // nothing.
            for (int i = 0; i < this.Aspects.Count; i++)
            {
                int j;
                int cont = 0;
                for (j = i + 1; j < this.Aspects.Count; j++)
                {
                    if (this.Aspects[i].Concern.Equals(this.Aspects[j].Concern))
                    {
                        cont++;
                    }
                }

                if (cont >= 1)
                {
                    String Message = "The architectural element " + this.Name + " has the aspect " + this.Aspects[i].Concern + " twice or more times.";
                    context.LogError(Message, "ArchitecturalElementHasRepitedAspects", this);
                }
            }
        }

        // Comprobar que no se repite el nombre de los aspectos en el sistema.

        /// <summary>
        /// Haya aspectos repetidos
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        [ValidationMethod(
           CustomCategory = "ArchitecturalElementPartialVerification")]
        private void ValidateArchitecturalElementHasntRepeatedAspectNames(ValidationContext context)
        {
            for (int i = 0; i < this.Aspects.Count; i++)
            {
                int j;
                int cont = 0;
                for (j = i + 1; j < this.Aspects.Count; j++)
                {
                    // Same forward-only pairwise scheme as the concern check, applied to aspect
                    // names: a name appearing twice logs one error, three times logs two.
                    if (this.Aspects[i].Name.Equals(this.Aspects[j].Name))
                    {
                        cont++;
                    }
                }

                if (cont >= 1)
                {
                    String Message = "The architectural element " + this.Name + " has " + this.Aspects[i].Name + " aspect name twice or more times.";
                    context.LogError(Message, "ArchitecturalElementHasRepitedAspectName", this);
                }
            }
        }

    
        /// <summary>
        /// Hay puertos repetidos con el mismo nombre
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        [ValidationMethod(
           CustomCategory = "ArchitecturalElementPartialVerification")]
        private void ValidateArchitecturalElementHasntRepeatedPortNames(ValidationContext context)
        {
            for (int i = 0; i < this.Ports.Count; i++)
            {
                int j;
                int cont = 0;
                for (j = i + 1; j < this.Ports.Count; j++)
                {
                    // Port names get the same forward-only scan, so ports A, B, A log one error
                    // for the first A and none for the later one.
                    if (this.Ports[i].Name.Equals(this.Ports[j].Name))
                    {
                        cont++;
                    }
                }

                if (cont >= 1)
                {
                    String Message = "The architectural element " + this.Name + " has " + this.Ports[i].Name + " port name twice or more.";
                    context.LogError(Message, "ArchitecturalElementHasRepitedPortName", this);
                }
            }
        }


        /// <summary>
        /// Comprueba que la interfaz de los puertos está en algún aspecto que implenta el elemento de arquitectura
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        [ValidationMethod(
           CustomCategory = "ArchitecturalElementPartialVerification")]
        private void ValidatePortInterfaceInArchitecturalElementAspects(ValidationContext context)
        {
            // Sistem instances are skipped entirely. For every other element, each port that has
            // an Interface must share that interface's name with an interface of at least one of
            // the element's aspects; matching is by Name, not by object identity. Ports whose
            // Interface is null are never reported here. The flag only ever turns true, so the
            // loops keep scanning after a match without changing the result.
            if (!(this is Sistem) && this.Ports != null)
            {
                foreach (Port p in this.Ports)
                {
                    bool interfaceExit = false;
                    if (this.Aspects != null)
                    {
                        foreach (Aspect a in this.Aspects)
                        {
                            if (a.Interfaces != null && p.Interface != null)
                            {
                                foreach (Interface i in a.Interfaces)
                                {
                                    if (p.Interface.Name.Equals(i.Name) && interfaceExit == false)
                                    {
                                        interfaceExit = true;
                                    }
                                }
                            }
                        }
                    }
                    if (interfaceExit == false && p.Interface != null)
                    {
                        String Message = "The interface " + p.Interface.Name + " is not implemented in " + this.Name + " architectural element";
                        // The port is passed as a second target so the error is attached to both
                        // the element and the port.
                        context.LogError(Message, "InterfacePortNoInArchitecturalElementAspect", this, p);
                    }
                }
            }
    
        }




        /// <summary>
        /// Comprueba que el rol representado por el puerto está en algún aspecto que implenta el elemento de arquitectura
        /// </summary>
        [ValidationMethod(
           CustomCategory = "ArchitecturalElementPartialVerification")]
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private void ValidatePlayedRolePortInAspect(ValidationContext context)
        {
            // A port's PlayedRole counts as implemented only when a single aspect holds both an
            // interface named like the port's Interface and a played role named like the port's
            // role; a matching role in an aspect lacking the interface does not count. Because the
            // interface test gates the role test, a port that has a PlayedRole but no Interface
            // always falls through and is reported. Sistem instances are skipped as in the
            // interface check.
            if (!(this is Sistem) && this.Ports != null)
            {
                foreach (Port p in this.Ports)
                {
                    bool playedRoleExit = false;
                    if (this.Aspects != null)
                    {
                        foreach (Aspect a in this.Aspects)
                        {
                            if (a.Interfaces != null && p.Interface != null)
                            {
                                foreach (Interface i in a.Interfaces)
                                {
                                    if (p.Interface.Name.Equals(i.Name) && a.PlayedRoles != null && p.PlayedRole != null)
                                    {
                                        foreach (PlayedRole t in a.PlayedRoles)
                                        {
                                            if (p.PlayedRole.Name.Equals(t.Name) && playedRoleExit == false)
                                            {
                                                playedRoleExit = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Only ports that have a PlayedRole are reported; a port without one passes
                    // whatever its interface.
                    if (playedRoleExit == false && p.PlayedRole != null)
                    {
                        String Message = "The played role " + p.PlayedRole.Name + " in port " + p.Name + " isn´t implemented in architectural element " + this.Name;
                        context.LogError(Message, "PlayedRolePortNoInArchitecturalElementAspect", this, p);
                    }
                }
            }
        }

        /// <summary>
        /// Reports a port whose played role name appears in more than one aspect of the element.
        /// Unlike the two checks above, it does not skip Sistem instances and does not look at port
        /// interfaces.
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        [ValidationMethod(
          CustomCategory = "ArchitecturalElementPartialVerification")]
        private void ValidatePlayedRolePortInAspectOnce(ValidationContext context)
        {

            // For each aspect a holding the role, every other aspect ax holding it logs one error,
            // so each ordered pair is reported: a role present in aspects A and B logs two errors
            // for the port (A then B, B then A), and one present in three aspects logs six.
            // Repeats inside one aspect alone are not reported, since a itself is skipped when
            // scanning ax. Role names are compared with ==.
            foreach (Port p in this.Ports)
            {
                if(p.PlayedRole!=null)
                {
                    foreach (Aspect a in this.Aspects)
                    {
                        foreach (PlayedRole t in a.PlayedRoles)
                        {

                            if (p.PlayedRole.Name == t.Name)
                            {
                                foreach (Aspect ax in this.Aspects)
                                {
                                    if (!a.Equals(ax))
                                    {
                                        foreach (PlayedRole tx in ax.PlayedRoles)
                                        {
                                            if (tx.Name == p.PlayedRole.Name)
                                            {
                                                String Message = "The played role " + p.PlayedRole.Name + " in port " + p.Name + " is implemented twice, or more times,in architectural element " + this.Name;
                                                context.LogError(Message, "PlayedRolePortMuchImplemetedArchitecturalElementAspect", this, p);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        
        }






       /// <summary>
        /// Se comprueba que el elemento de arquitectura tiene al menos un puerto
        /// </summary>
        [ValidationMethod(
           CustomCategory = "ArchitecturalElementPartialVerification")]
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private void ValidatePlayedRolePortNumber(ValidationContext context)
        {
            // An element with zero ports is reported; this check also runs for Sistem instances.
            if (this.Ports.Count < 1)
            {
                String Message = "The architectural element " + this.Name + " hasn´t ports.";
                context.LogError(Message, "PlayedRolePortMuchImplemetedArchitecturalElementAspect", this);
            }
        }





        /// <summary>
        /// Treats each weaving as an edge from its PointcutService to its SourceService and reports
        /// every service that can reach itself through the element's weavings. If a weaving whose
        /// Operator text is before was met anywhere while exploring from that service, the error is
        /// worded as a deadlock; otherwise it is an infinite cycle. With no weavings the arrays are
        /// empty and nothing is logged.
        /// </summary>
        [ValidationMethod(
         CustomCategory = "ArchitecturalElementPartialVerification")]
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private void ValidateArchitecturalNoWeavingCycles(ValidationContext context)
        {

            int indexservices = 0;
            int i, j;
            int numberweaving = 0;
            int k;
            // One entry per weaving in collection order, so index j here matches index j of
            // this.Weavings; secondOrder marks weavings already followed during the current
            // recursive search.
            weavingtest[] myweaving = new weavingtest[this.Weavings.Count];
            bool result1 = false;
            bool result2 = false;
            // Each weaving adds at most two new services, so twice the weaving count is an upper
            // bound; only the first indexservices slots are filled and read afterwards.
            AService[] services = new AService[2 * this.Weavings.Count];
            foreach (Weaving w in this.Weavings)
            {
                result1 = false;
                result2 = false;
                myweaving[numberweaving].firstOrder = false;
                myweaving[numberweaving].secondOrder = false;
                myweaving[numberweaving].weaving = w;
                numberweaving++;
                //Recorre explorando elementos 
                for (i = 0; i < indexservices; i++)
                {
                    // Services are matched through Equals, so a service already listed by an
                    // earlier weaving is not added again.
                    if (w.SourceService.Equals(services[i])) { result1 = true; }
                    if (w.PointcutService.Equals(services[i])) { result2 = true; }
                }
                //Si no existe el servicio origen lo añade
                if (result1 == false) { services[indexservices] = w.SourceService; indexservices++; }
                //Si no existe el servicio destino lo añade
                if (result2 == false) { services[indexservices] = w.PointcutService; indexservices++; }
            }

            // Cell [i,k] becomes true when services[k] is reachable from services[i] by following
            // weavings from pointcut to source. The extra last column, at index indexservices,
            // records whether a before weaving was met while filling row i.
            bool[,] matrizciclos = new bool[indexservices, indexservices + 1];

            // Rows are filled one at a time: every weaving whose pointcut is services[i] seeds the
            // row with its source, then the search continues from that source.
            for (i = 0; i < indexservices; i++)
            {
                for (j = 0; j < this.Weavings.Count; j++)
                {
                    if (myweaving[j].weaving.PointcutService.Equals(services[i]))
                    {
                        for (k = 0; k < indexservices; k++)
                        {
                            if (myweaving[j].weaving.SourceService.Equals(services[k]))
                            {
                                matrizciclos[i, k] = true;
                                myweaving[j].firstOrder = true;
                                // Operator is compared by its ToString text, so only the exact
                                // lowercase text before sets the flag.
                                if (myweaving[j].weaving.Operator.ToString() == "before")
                                {
                                    matrizciclos[i, indexservices] = true;
                                }
                                // secondOrder flags are cleared before each search so every
                                // weaving can be followed once per search; without this, weavings
                                // visited from an earlier row or seed would be skipped and
                                // reachable services missed.
                                for (int a = 0; a < this.Weavings.Count; a++)
                                {
                                    myweaving[a].secondOrder = false;
                                }
                                // Example: W1 has pointcut S1 and source S2 (after), W2 has
                                // pointcut S2 and source S1 (before), giving services [S2, S1].
                                // Row 0 is seeded by W2, setting column 1 and the before column;
                                // the search from S1 follows W1 and sets column 0, so [0,0] is
                                // true. Row 1 likewise reaches itself and meets W2, so S2 and S1
                                // are both reported as deadlocks.
                                SearchLinkedServices(ref services, k, indexservices, ref matrizciclos, i, ref myweaving);
                            }
                        }

                    }
                }
            }

            string Message = "";

            //Error cuando existe un servicio al que se llama antes de llegar a el
            for (i = 0; i < indexservices; i++)
            {
                // A true diagonal cell means the service lies on a cycle; every service on the
                // same cycle gets its own error.
                if (matrizciclos[i, i])
                {
                    if (matrizciclos[i, indexservices] == false)
                    {
                        Message = "This model has a infinite cycle between the service " + services[i].Name + " in aspect " + services[i].Aspect.Name + " and itself.";
                    }
                    else
                    {
                        Message = "This model has a deadlock between the service " + services[i].Name + "  in aspect " + services[i].Aspect.Name + " and itself.";
                    }

                    // The service is passed before the element, so the error is attached to the
                    // service as well as to the element.
                    context.LogError(Message, "WeavingCycles", services[i], this);
                }
            }
        }

        //Busca si existe algún servicio al que se llama y ya se ha tenido en cuenta
        private void SearchLinkedServices(ref AService[] services, int position, int tam, ref bool[,] cyclesMatrix, int file, ref weavingtest[] weavings)
        {
            // position is the index of the service being expanded, tam is the number of distinct
            // services and also the index of the before column, and file is the row being filled.
            // Each weaving whose pointcut is the current service and which has not yet been
            // followed in this search marks its source in the row and recurses from it. Since
            // secondOrder is set before recursing and only cleared by the caller, each weaving is
            // followed at most once per search, which stops recursion on cycles and bounds its
            // depth by the weaving count.
            for (int i = 0; i < this.Weavings.Count; i++)
            {
                if (weavings[i].weaving.PointcutService.Equals(services[position]))
                {
                    for (int j = 0; j < tam; j++)
                    {
                        if (weavings[i].weaving.SourceService.Equals(services[j]) && weavings[i].secondOrder == false)
                        {
                            weavings[i].secondOrder = true;
                            cyclesMatrix[file, j] = true;
                            if (weavings[i].weaving.Operator.ToString() == "before")
                            {
                                cyclesMatrix[file, tam] = true;
                            }
                            SearchLinkedServices(ref services, j, tam, ref cyclesMatrix, file, ref weavings);
                        }
                    }
                }
            }
        }



        #endregion
        #region Custom code

        /// <summary>
        /// Relationship property of ArchitecturalModelHasArchitecturalElements.
        /// </summary>
        public ArchitecturalModel ArchitecturalModel
        {
            get
            {
                // Returns the counterpart of the ArchitecturalModelHasArchitecturalElements link
                // in which this element plays the ArchitecturalElements role; the as cast yields
                // null when that counterpart is not an ArchitecturalModel.
                return this.GetCounterpartRolePlayer(ArchitecturalModelHasArchitecturalElements.ArchitecturalElementsMetaRoleGuid, ArchitecturalModelHasArchitecturalElements.ArchitecturalModelMetaRoleGuid, false) as ArchitecturalModel;
            }
            set
            {
                // Setting the current model again leaves the link untouched; setting another model
                // removes the first live link and creates a new one; setting null only removes the
                // existing link.
                bool found = false;
                // Look for existing element link
                System.Collections.IList links = GetElementLinks(ArchitecturalModelHasArchitecturalElements.ArchitecturalElementsMetaRoleGuid);
                if (links.Count > 0)
                {
                    // Debug.Assert is conditional on the DEBUG symbol defined at the top of this
                    // file, so this check is kept in any build and fails when the element has more
                    // than one link in this role.
                    Debug.Assert(links.Count == 1); // This will not hold if the role is multiple or the relationship is many to many
                    MetaRoleInfo myTargetMetaRole = Partition.MetaDataDirectory.FindMetaRole(ArchitecturalModelHasArchitecturalElements.ArchitecturalModelMetaRoleGuid);
                    foreach (ElementLink link in links)
                    {
                        // Links already removed are skipped; only the first live link is compared
                        // or removed, and the break ends the loop either way.
                        if (!link.IsRemoved)
                        {
                            ArchitecturalModel castElement = link.GetRolePlayer(myTargetMetaRole) as ArchitecturalModel;
                            // Comparison is by reference, so a different object that merely looks
                            // equal still causes the old link to be replaced.
                            if (castElement != null && object.ReferenceEquals(castElement, value))
                            {
                                found = true;
                                break;
                            }
                            link.Remove();
                            break; // Only one instance is relevant
                        }
                    }
                }
                // No link found, create a new one
                if (!found && value != null)
                {
                    // The new link assigns value to the ArchitecturalModel role and this element
                    // to the ArchitecturalElements role.
                    Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasArchitecturalElements), new RoleAssignment(ArchitecturalModelHasArchitecturalElements.ArchitecturalModelMetaRoleGuid, value), new RoleAssignment(ArchitecturalModelHasArchitecturalElements.ArchitecturalElementsMetaRoleGuid, this));
                }
            }
        }



 
        /// <summary>
        /// Collection wrapper for Aspects
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Cloned stored collection")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Cloned recursive collection")]
        public AspectMoveableCollection Aspects
        {
            get
            {
                // A new wrapper is built on every access, so loops that test this.Aspects.Count in
                // their condition construct one per iteration; the two Guids name the role this
                // element plays and the role of the aspects.
                return new AspectMoveableCollection(this, ArchitecturalElementHasAspect.ArchitecturalElementMetaRoleGuid, ArchitecturalElementHasAspect.AspectsMetaRoleGuid);
            }
        }

        /// <summary>
        /// Collection wrapper for Ports
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Cloned stored collection")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Cloned recursive collection")]
        public PortMoveableCollection Ports
        {
            get
            {
                // Like Aspects, a new wrapper over the ArchitecturalElementHasPort links is
                // returned on each access; ValidatePlayedRolePortNumber counts it to require at
                // least one port.
                return new PortMoveableCollection(this, ArchitecturalElementHasPort.ArchitecturalElementMetaRoleGuid, ArchitecturalElementHasPort.PortsMetaRoleGuid);
            }
        }

        /// <summary>
        /// Collection wrapper for Weavings
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Cloned stored collection")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Cloned recursive collection")]
        public WeavingMoveableCollection Weavings
        {
            get
            {
                // A new wrapper over the ArchitecturalElementHasWeaving links on each access; the
                // cycle check indexes it in the same order as the myweaving array built from it.
                return new WeavingMoveableCollection(this, ArchitecturalElementHasWeaving.ArchitecturalElementMetaRoleGuid, ArchitecturalElementHasWeaving.WeavingsMetaRoleGuid);
            }
        }

        /// <summary>
        /// Relationship property of SistemHasArchitecturalElement.
        /// </summary>
        public Sistem Sistem
        {
            get
            {
                // Returns the counterpart of the SistemHasArchitecturalElement link in which this
                // element plays the ArchitecturalElements role; the as cast yields null for any
                // counterpart that is not a Sistem.
                return this.GetCounterpartRolePlayer(SistemHasArchitecturalElement.ArchitecturalElementsMetaRoleGuid, SistemHasArchitecturalElement.SistemMetaRoleGuid, false) as Sistem;
            }
            set
            {
                // Same keep-or-replace logic as the ArchitecturalModel setter: the same Sistem by
                // reference keeps the link, another Sistem replaces the first live link, and null
                // only removes it.
                bool found = false;
                // Look for existing element link
                System.Collections.IList links = GetElementLinks(SistemHasArchitecturalElement.ArchitecturalElementsMetaRoleGuid);
                if (links.Count > 0)
                {
                    Debug.Assert(links.Count == 1); // This will not hold if the role is multiple or the relationship is many to many
                    MetaRoleInfo myTargetMetaRole = Partition.MetaDataDirectory.FindMetaRole(SistemHasArchitecturalElement.SistemMetaRoleGuid);
                    foreach (ElementLink link in links)
                    {
                        if (!link.IsRemoved)
                        {
                            Sistem castElement = link.GetRolePlayer(myTargetMetaRole) as Sistem;
                            if (castElement != null && object.ReferenceEquals(castElement, value))
                            {
                                found = true;
                                break;
                            }
                            link.Remove();
                            break; // Only one instance is relevant
                        }
                    }
                }
                // No link found, create a new one
                if (!found && value != null)
                {
                    Partition.ElementFactory.CreateElementLink(typeof(SistemHasArchitecturalElement), new RoleAssignment(SistemHasArchitecturalElement.SistemMetaRoleGuid, value), new RoleAssignment(SistemHasArchitecturalElement.ArchitecturalElementsMetaRoleGuid, this));
                }
            }
        }


      /// <summary>
        /// Collection wrapper for Integration_Aspects
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Cloned stored collection")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Cloned recursive collection")]
        public Integration_AspectMoveableCollection Integration_Aspects
        {
            get
            {
                // A new wrapper over the ArchitecturalElementHasIntegration_Aspect links is
                // returned on each access.
                return new Integration_AspectMoveableCollection(this, ArchitecturalElementHasIntegration_Aspect.ArchitecturalElementMetaRoleGuid, ArchitecturalElementHasIntegration_Aspect.Integration_AspectsMetaRoleGuid);
            }
        }

        #endregion
    }

    #endregion

}
