/*
 * Defines the concrete aspect kinds, each a thin AspectBase subclass adding a ToString label, an
 * AspectType returning its own type, IsSameTypeAs comparing against it, and CheckPreconditions
 * deciding whether it may be attached to a given component. The ToString text ends up in the
 * aspect thread name and the start-up log line built by StartAspect. Only two kinds restrict their
 * host: coordination requires an IConnector and functional refuses one; the rest accept any
 * component. The distribution aspect is the only one that overrides StartAspect.
 */
using System;
using PRISMA.Components;
using System.Runtime.Serialization.Formatters.Binary;
using PRISMA.Middleware;
using PRISMA.Middleware.TransactionManagerLayer;

namespace PRISMA.Aspects.Types{
    [Serializable]
    public class CoordinationAspect:AspectBase, IAspectType{
        public CoordinationAspect(string aspectName):base(aspectName){
        }

        public override string ToString() {
            return "CoordinationAspect";
        }

        #region IAspectType Members

        public Type AspectType{
            get { return typeof (CoordinationAspect); }
        }

        /// <summary>
        /// Exact Type equality: a subclass type passed as obj does not match, and AspectType stays
        /// CoordinationAspect even on a subclass instance.
        /// </summary>
        public bool IsSameTypeAs(Type obj){
            return AspectType.Equals(obj);
        }

        /// <summary>
        /// A non-connector host causes a throw rather than false, so the reason travels in the
        /// exception message; true is the only value returned.
        /// </summary>
        public bool CheckPreconditions(PRISMA.Components.IComponent comp){
            if(!(comp is PRISMA.Components.IConnector)) 
                throw new Exception("Coordination aspect can't be added to a Component. "+
                    "It must be a Connector (it have to implement IConnector interface)");
            return true;
        }
        #endregion

    }
    [Serializable]
    public class DistributionAspect:AspectBase, IAspectType{
        /// <summary>
        /// Unset until StartAspect runs.
        /// </summary>
        protected LOC location;

        public LOC Location{
            get{ return location; }
        }

        public DistributionAspect(string aspectName):base(aspectName){
        }

        /// <summary>
        /// Asks the middleware list manager for an available location using the linked component's
        /// middleware URL, then does the common start-up; middlewareRef and link must already be
        /// set.
        /// </summary>
        public override void StartAspect(){
            location=middlewareRef.MWListManagement.GetAvailableLoc(link.MiddlewareServer.MiddlewareURL);
            base.StartAspect();
        }

        public override string ToString() {
            return "DistributionAspect";
        }
        #region IAspectType Members
        public Type AspectType{
            get{ return typeof (DistributionAspect); }
        }
        public bool IsSameTypeAs(Type obj){
            return AspectType.Equals(obj);
        }
        public bool CheckPreconditions(PRISMA.Components.IComponent comp){
            return true;
        }
        #endregion

    }
    [Serializable]
    public class FunctionalAspect:AspectBase, IAspectType{

        public FunctionalAspect(string aspectName):base(aspectName){
        }
        public override string ToString() {
            return "FunctionalAspect";
        }

        #region IAspectType Members

        public Type AspectType{
            get { return typeof (FunctionalAspect); }
        }

        public bool IsSameTypeAs(Type obj){
            return AspectType.Equals(obj);
        }

        public bool CheckPreconditions(PRISMA.Components.IComponent comp){
            // Mirror of the coordination check: any IConnector host is refused with an exception.
            if(comp is PRISMA.Components.IConnector) 
                throw new Exception("FunctionalAspect can't be added to a Connector. It must be a Component (it have not to implement IConnector interface)");
            return true;
        }

        #endregion
    }
    public class IntegrationAspect:AspectBase, IAspectType{
        public IntegrationAspect(string aspectName):base(aspectName){
        }

        public override string ToString() {
            // This label, space included, appears as-is in the aspect thread name and the start-up
            // log message.
            return "Integration Aspect";
        }
        #region IAspectType Members
        public Type AspectType{
            get{ return typeof (IntegrationAspect); }
        }
        public bool IsSameTypeAs(Type obj){
            return AspectType.Equals(obj);
        }
        public bool CheckPreconditions(PRISMA.Components.IComponent comp){
            return true;
        }
        #endregion

    }
    [Serializable]
    public class PresentationAspect:AspectBase, IAspectType{
        public PresentationAspect(string aspectName):base(aspectName){
        }
        public override string ToString() {
            return "PresentationAspect";
        }
        #region IAspectType Members
        public Type AspectType{
            get{ return typeof (PresentationAspect); }
        }
        public bool IsSameTypeAs(Type obj){
            return AspectType.Equals(obj);
        }
        public bool CheckPreconditions(PRISMA.Components.IComponent comp){
            return true;
        }
        #endregion
    }
    [Serializable]
    public class SafetyAspect:AspectBase, IAspectType{
        public SafetyAspect(string aspectName):base(aspectName){        }

        public override string ToString() {
            return "SafetyAspect";
        }
        #region IAspectType Members

        public Type AspectType{
            get { return typeof (SafetyAspect); }
        }

        public bool IsSameTypeAs(Type obj){
            return AspectType.Equals(obj);
        }

        /// <summary>
        /// Accepts any host, component or connector.
        /// </summary>
        public bool CheckPreconditions(PRISMA.Components.IComponent comp){
            return true;
        }

        #endregion
    }

   
}
