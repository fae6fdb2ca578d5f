/*
 * Wraps a location URI string as a serializable value. CompareTo orders by uriName text, and
 * IsNull holds when the URI is null, as in default(LOC).
 */
using System;

namespace PRISMA{
	[Serializable]
	public struct LOC:IComparable{
		
		string URI;
		public string uriName{
			get{return URI;}
			set{URI=ValidateURI(value)?value:"";}
		}
	
		public LOC(string location){URI=location;}

		bool ValidateURI(string location){return true;}
	
		bool Equals(PRISMA.LOC aux){return this.uriName.Equals(aux.uriName);}
		public bool IsNull(){return this.URI==null;}
		public override string ToString(){return this.URI;}
		public int CompareTo(Object obj){return this.uriName.CompareTo(((PRISMA.LOC) obj).uriName);}

	}




}
