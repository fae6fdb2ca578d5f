using System.Collections;

namespace PRISMA.Components
{
	/// <summary>
	/// ComponentsCollection class contains a list of components
	/// </summary>
	public class ComponentsCollection
	{
		/// <summary>
		/// Components are found by componentName with a linear search; names are not checked for
		/// uniqueness on Add.
		/// </summary>
		private ArrayList componentList;

		/// <summary>
		/// ComponentsCollection constructor
		/// </summary>
		public ComponentsCollection()
		{
			componentList = new ArrayList();
		}

		/// <summary>
		/// Returns the list of components
		/// </summary>
		public ArrayList ComponentList
		{
			get{ return componentList;}
		}

		/// <summary>
		/// Returns a reference to a given component with a specifi name contained in the list
		/// </summary>
		public IComponent this[string search_name]
		{
			get 
			{
				foreach(IComponent actComponent in componentList)
					if(actComponent.componentName == search_name)
						return actComponent;
				// An unknown name gives null rather than an exception.
				return null; 
			}
		}

		/// <summary>
		/// Returns a reference to a given component whose index is received in the list
		/// </summary>
		public IComponent this[int index]
		{
			get
			{
				return (IComponent)componentList[index];
			}
			set
			{
				componentList[index] = value;
			}
		}

		/// <summary>
		/// Add adds a given component to the list
		/// </summary>
		/// <param name="comp">component to be added</param>
		public void Add(IComponent comp)
		{
			componentList.Add(comp);
		}

		/// <summary>
		/// Method Remove deletes a given component with a specific name contained in the list
		/// </summary>
		/// <param name="name">name of the component</param>
		public void Remove(string name)
		{
			for(int i=0;i<componentList.Count;i++)
			{
				if(((IComponent)componentList[i]).componentName == name)
				{
					componentList.RemoveAt(i);
					// Only the first component with the name is removed.
					break;
				}
			}
		}

		/// <summary>
		/// Count counts the number of components of the list
		/// </summary>
		public int Count
		{
			get { return componentList.Count; }
		}
		
		/// <summary>
		/// Returns a list of (string) components with them names
		/// </summary>
		/// <returns></returns>
		public ArrayList ComponentNameList()
		{
			ArrayList ret = new ArrayList();
			foreach(IComponent component in componentList)
			{
				ret.Add(component.componentName);
			}
			return ret;
		}
	}
}
