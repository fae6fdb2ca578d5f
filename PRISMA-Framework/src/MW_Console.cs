using PRISMA.Middleware;
using System.Collections;
using System;
using System.Windows.Forms;

namespace PRISMA
{
	/// <summary>
	/// Console logic behind MW_Console_Form. It caches service lists and parameter details per
	/// component and port, and receives the arguments collected by ParametersForm through
	/// SetParameters.
	/// </summary>
	public class MW_Console : IParentParameter
	{
        private ComponentCollectionInfo componentList;
        private object[] arguments;
        private SortedList componentsTree;
        private Middleware2MiddlewareLayer middleware;

        public void SetParameters(object[] args)
        {
            // Stored for the next InvokeService after the parameters dialog returns OK. The array
            // is kept by reference and not copied.
            arguments = args;
        }

        /// <summary>
        /// Gets the Component Tree.
        /// </summary>
        /// <returns>
        /// A sorted list represent a component tree.
        /// </returns>
        public SortedList ComponentsTree
        {
            get { return componentsTree; }
        }

        /// <summary>
        /// Middleware Console contructor with a middleware.
        /// </summary>
        /// <param name="middleware">The Middleware.</param>
        public MW_Console(Middleware2MiddlewareLayer middleware)
		{
            this.middleware = middleware;
            componentsTree = new SortedList();
            componentList = new ComponentCollectionInfo();
        }

        /// <summary>
        /// Obtains the Component Tree.
        /// </summary>
        /// <param name="components">List of components.</param>
        public void ObtainsComponentsTree(ArrayList components)
        {
            // An empty list is rejected because ShowComponentTree reads index 0 of the tree and
            // would throw.
            if (components.Count == 0)
                throw new Exception("The middleware does not contain any component in this moment.");

            int i;
            SortedList actual = null;
            string[] names;
            
            //Creates the tree with components.
            foreach (string component in components)
            {
                // Dotted names form nested levels. "A.B.C" gives A -> B -> C, creating each
                // missing level and reusing existing ones, so "A.B" and "A.C" share the node A.
                names = component.Split('.');
                if (componentsTree.IndexOfKey(names[0])<0)
                    componentsTree.Add(names[0], new SortedList());
                if (names.Length > 1)
                {
                    actual = (SortedList)componentsTree[names[0]];
                    for (i = 1; i < (names.Length - 1); i++)
                    {
                        if (actual.IndexOfKey(names[i]) < 0)
                            actual.Add(names[i], new SortedList());
                        actual = (SortedList)actual[names[i]];
                    }
                    // After the loop, i equals names.Length - 1, so this adds the last segment
                    // under its parent.
                    if (actual.IndexOfKey(names[i]) < 0)
                        actual.Add(names[i], new SortedList());
                }
            }
        }

        /// <summary>
        /// Checks if it is a component.
        /// </summary>
        /// <param name="name">It can be a component name or a full component name.</param>
        /// <returns>
        /// True if is a component; otherwise, false.
        /// </returns>
        public bool IsComponent(string name)
        {
            return middleware.ElementManagementLayer.IsComponent(name);
        }

        /// <summary>
        /// Gets the properties of the component.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <returns>
        /// The Properties.
        /// </returns>
        public ArrayList GetPropertiesComponent(string componentName)
        {
            return middleware.ElementManagementLayer.GetPropertiesComponent(componentName);
        }

        /// <summary>
        /// Gets the services of the given component.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <returns>
        /// The Services.
        /// </returns>
        public ArrayList GetServicesComponent(string componentName, string portName)
        {
            ArrayList services;

            // After the first successful lookup, the cache answers. Later changes in the
            // middleware are not seen for that component.
            if (componentList.HasServicesInfo(componentName, portName))
                services = componentList.GetServices(componentName, portName);
            else
            {
                // An empty result is stored but counts as no services, so it is fetched again next
                // time.
                services = middleware.ElementManagementLayer.GetServicesInport(componentName, portName);
                componentList.AddServices(componentName, portName, services);
            }
            return services;
        }

        /// <summary>
        /// Shows the service params.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="service">The Service.</param>
        public void ShowServiceParams(string componentName, string portName, string service)
        {
            string[] parametersNames;
            Type[] parametersTypes;
            int parametersRequired;

            // Only the first lookup per service goes to the middleware; later calls reuse the
            // cached ServiceInfo.
            if (componentList.HasServiceParameters(componentName, portName, service))
            {
                ServiceInfo info = componentList.GetServiceParameters(componentName, portName, service);
                parametersNames = info.ParamsName;
                parametersTypes = info.ParamsType;
                parametersRequired = info.ParamsRequired;
            }
            else
            {
                middleware.ElementManagementLayer.GetParametersService(componentName, portName, service,
                    out parametersNames, out parametersTypes, out parametersRequired);
                componentList.AddServiceParameters(
                    componentName, portName, service, new ServiceInfo(parametersNames, parametersTypes, parametersRequired));
            }

            //First, checks if it is necessary to introduce parameters.
            if (parametersRequired > 0 && parametersNames.Length > 0)
            {
                ParametersForm parametersForm = new ParametersForm(
                    parametersNames, parametersTypes, this, parametersRequired, middleware);
                parametersForm.ShowDialog();
                // Cancelling the dialog skips the invocation. The arguments come from
                // SetParameters, which the dialog is given through this.
                if (parametersForm.DialogResult == DialogResult.OK)
                    middleware.ElementManagementLayer.InvokeService(componentName, portName, service, arguments);
            }
            else
                middleware.ElementManagementLayer.InvokeService(componentName, portName, service,
                new object[parametersNames.Length]);
        }
	}
}
