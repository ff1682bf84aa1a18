/*
 * Link record placing an extended property within an info type: InfoTypeID and InfoPropertyID pair
 * the two, and SortNO gives its position.
 */
namespace BrimeVio.Biz
{
	public class InfoTypeProperty
	{
		private int iD;
		private int infoTypeID;
		private int infoPropertyID;
		private int sortNO;

		public int ID
		{
			get {return iD;}
		}

		public int InfoTypeID
		{
			get {return infoTypeID;}
			set {infoTypeID = value; }
		}
		
		public int InfoPropertyID
		{
			get {return infoPropertyID;}
			set {infoPropertyID = value; }
		}
		
		public int SortNO
		{
			get {return sortNO;}
			set {sortNO = value; }
		}
		
	}
}
