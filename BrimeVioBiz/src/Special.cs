/*
 * Holds a special topic with a name and the info class ID it belongs to.
 */
namespace BrimeVio.Biz
{
	//专题
	public class Special
	{
		private int iD;
		private string name;
		private int infoClassID;
		public int ID
		{
			get{return iD;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public int InfoClassID
		{
			set{infoClassID = value;}
			get{return infoClassID;}
		}
	}
}
