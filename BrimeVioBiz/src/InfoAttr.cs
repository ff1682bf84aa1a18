/*
 * Plain data holder linking a product to an attribute definition and the text value of that
 * attribute, with no validation in any setter.
 */
using System.Data.SqlClient;
using BrimeVio;
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    public class InfoAttr
    {
        #region private fields
        private int productAttrID;
        private int productID;
        private int productAttrDefID;
        private string attrValue;
        #endregion

        #region public properties

        /// <summary>
        /// Read-only, and nothing in this class assigns productAttrID, so a new instance reports 0.
        /// </summary>
        public int ProductAttrID
        {
            get { return productAttrID; }
        }

        public int ProductID
        {
            set
            {
                this.productID = value;
            }

            get
            {
                return this.productID;
            }
        }

        public int ProductAttrDefID
        {
            set
            {
                this.productAttrDefID = value;
            }

            get
            {
                return this.productAttrDefID;
            }
        }

        public string AttrValue
        {
            set
            {
                this.attrValue = value;
            }

            get
            {
                return this.attrValue;
            }
        }

        #endregion
    }
}
