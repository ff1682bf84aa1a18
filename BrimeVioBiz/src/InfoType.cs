/*
 * Plain data holder for one quote info module definition: its type name, owning module ID and
 * name, and a CanEdit flag.
 */
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    /// <summary>
    /// 报价信息模块定义实体类
    /// </summary>
	public class InfoType
	{
		private int iD;
		private string typeName;
		private int infoModuleID;
		private bool canEdit;
		private string moduleName;
		
	
		/// <summary>
		/// Getter only; iD is never set within this class.
		/// </summary>
		public int ID
		{
			get {return iD;}
		}

		public string TypeName
		{
			get { return typeName; }
			set {typeName = value; }
		}
		
		public int InfoModuleID
		{
			get { return infoModuleID; }
			set {infoModuleID = value; }
		}
		
		public bool CanEdit
		{
			get { return canEdit; }
			set {canEdit = value; }
		}
		
		public string ModuleName
		{
			get { return moduleName; }
			set {moduleName = value; }
		}
		
	}
}
