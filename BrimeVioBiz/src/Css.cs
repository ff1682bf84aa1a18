/*
 * Holds a style entry as a read-only ID and a settable name.
 */
namespace BrimeVio.Biz
{
	//风格
	public class Css
	{
		private int iD;
		private string name;
		public int ID
		{
			get{return iD;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
	}
}
