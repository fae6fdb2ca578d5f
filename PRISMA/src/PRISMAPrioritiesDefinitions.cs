/*
 * Records, for each played role, its methods, whether each one is an in service, and the state
 * priorities of each method. PlayedRoleClass keeps a list of MethodPriorities. MethodPriorities
 * compares and tests equality by method name alone, which lets IsMethodIn find an entry through
 * ArrayList.IndexOf using a temporary probe.
 */
using System;
using System.Collections;
using PRISMA.Aspects;

namespace PRISMA{

	[Serializable]
	public class MethodPriorities: System.IComparable
	{
		string methodName;
		bool serviceIn;
		ArrayList statesPriority;

		#region Properties
		public string MethodName
		{
			get{return this.methodName;}
		}
		public bool IsServiceIn
		{
			get{return this.serviceIn;}
		}
		public ArrayList StatesPriority
		{
			get{return this.statesPriority;}
		}
		#endregion
		public MethodPriorities(string methodName, bool serviceIn)
		{
			this.methodName=methodName;
			this.serviceIn=serviceIn;
			this.statesPriority=new ArrayList();
		}
		/// <summary>
		/// Constructor added to help in the search of an element in an arrayList.
		/// This constructor will automatically initialize the service as an in service.
		/// </summary>
		/// <param name="methodName"></param>
		public MethodPriorities(string methodName)
		{
			this.methodName=methodName;
			this.serviceIn=true;
			this.statesPriority=new ArrayList();
		}


		public int CompareTo(object obj)
		{
			return this.methodName.CompareTo(((MethodPriorities)obj).methodName);
		}

		/// <summary>
		/// Only methodName is compared, so entries with the same name but different serviceIn count
		/// as equal. A non-MethodPriorities argument throws InvalidCastException, and a null one
		/// throws NullReferenceException.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.methodName.Equals(((MethodPriorities)obj).methodName);
		}


		public void AddStatePriority(string stateName, int priority)
		{
			this.statesPriority.Add(new ClassStatePriority(stateName,priority));
		}
	
	}

	[Serializable]
	public class PlayedRoleClass
	{
		string playedRoleName;
		ArrayList methods;

		public string PlayedRoleName
		{
			get{return playedRoleName;}
		}

		public PlayedRoleClass(string playedRoleName)
		{
			this.playedRoleName=playedRoleName;
			this.methods=new ArrayList();
		}

		/// <summary>
		/// Duplicate names are not checked, so a name can be added twice. RemoveMethod, IsMethodIn,
		/// AddStatePriority and GetStatesPriority all act on the first match.
		/// </summary>
		public void AddMethod(String nameMethod, bool serviceIn)
		{
			this.methods.Add(new MethodPriorities(nameMethod,serviceIn));
		}

		/// <summary>
		/// Removes only the first entry with this name, and a missing name leaves the list
		/// unchanged.
		/// </summary>
		public void RemoveMethod(String nameMethod)
		{
			for(int i=0; i<this.methods.Count;i++)
				if (((MethodPriorities)this.methods[i]).MethodName==nameMethod)
				{
					this.methods.RemoveAt(i);
					break;
				}
		}
		/// <summary>
		/// Builds a new list of method names, not MethodPriorities objects, in list order.
		/// </summary>
		public ArrayList GetMethodsIn()
		{
			ArrayList methodsIn=new ArrayList();

			foreach(MethodPriorities m in this.methods)
				if (m.IsServiceIn==true)
					methodsIn.Add(m.MethodName);

			return methodsIn;
		}

		public bool IsMethodIn(string methodName)
		{
			// The probe only serves as a search key: IndexOf matches by Equals, which compares
			// names, so the probe's serviceIn value does not matter.
			MethodPriorities m=new MethodPriorities(methodName);
			int pos=this.methods.IndexOf(m);
			if (pos<0)
				return false;
			// A missing name gives false, the same as a method that is present but is not an in
			// service.
			return ((MethodPriorities)this.methods[pos]).IsServiceIn;

		}
		/// <summary>
		/// Does nothing when no method has this name.
		/// </summary>
		public void AddStatePriority(string methodName, string stateName, int priority)
		{
			foreach(MethodPriorities mp in this.methods)
				if (mp.MethodName==methodName)
				{
					mp.AddStatePriority(stateName,priority);
					break;
				}

		}
		/// <summary>
		/// Returns the entry's own list, so changes made by the caller show in the entry. Null
		/// means no method has this name.
		/// </summary>
		public ArrayList GetStatesPriority(string methodName)
		{
			foreach(MethodPriorities mp in this.methods)
				if (mp.MethodName==methodName)
					return mp.StatesPriority;

			return null;
		}

	}
}
