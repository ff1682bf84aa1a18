/*
 * Holds one named parameter with a description and a string value.
 */
namespace BrimeVio.Biz
{
	//参数
	public class Main
	{
		private int iD;
		private	string name;
		private string description;
		private string value;
		public int ID
		{
			get{return iD;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public string Description
		{
			set{description = value;}
			get{return description;}
		}
		public string Value
		{
			// The field is also named value, so this. is needed here; a bare value = value would
			// assign the setter's parameter to itself and leave the field null.
			set{this.value = value;}
			get{return this.value;}
		}
	}
}
