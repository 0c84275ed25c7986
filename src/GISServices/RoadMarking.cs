/*
 * Carries one record from a feature table as strings in a WCF data contract, built from either a
 * DataRow or an ArcObjects IFeature. The DataRow constructor fills all 22 properties by column
 * name. The IFeature constructor reads by field position and fills only seven: 路线代码, 起点桩号, 止点桩号
 * and the four 组合N标线宽度 values. The other fifteen stay null. A consumer that receives objects from
 * both paths can therefore see the same property as text in one and null in the other.
 */
using ESRI.ArcGIS.Geodatabase;

using System.Data;
using System.Web;

namespace GISServices
{
    /// <summary>
    /// No DataMember sets Order, so DataContractSerializer writes the members in alphabetical order
    /// of their names, not in the order they are declared here. The property names are the wire
    /// names, so renaming one breaks existing clients.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class RoadMarking
    {
        /// <summary>
        /// The 标线分类组合N, 标线分类组合N代码, 组合N标线宽度 and 组合N标线数量 groups are declared in mixed order. Nothing
        /// depends on that order, because both constructors address each value by name or by index.
        /// </summary>
        private string oBJECTIDField;

        private string iDField;

        private string 组合3标线数量Field;

        private string 标线分类组合4代码Field;

        private string 标线分类组合4Field;

        private string 组合3标线宽度Field;

        private string 组合4标线宽度Field;

        private string 标线分类组合1Field;

        private string 组合1标线宽度Field;

        private string 组合1标线数量Field;

        private string 标线分类组合3Field;

        private string 组合4标线数量Field;

        private string 路线代码Field;

        private string 起点桩号Field;

        private string 止点桩号Field;

        private string 标线分类组合1代码Field;

        private string 标线分类组合2代码Field;

        private string 标线分类组合2Field;

        private string 组合2标线宽度Field;

        private string 组合2标线数量Field;

        private string 标线分类组合3代码Field;

        /// <summary>
        /// Assigned only by the DataRow constructor, so objects built from an IFeature leave it
        /// null.
        /// </summary>
        private string 导入时间Field;

        /// <summary>
        /// OBJECTID and ID are filled only from a DataRow.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OBJECTID
        {
            get
            {
                return this.oBJECTIDField;
            }
            set
            {
                this.oBJECTIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get { return this.iDField; }
            set { this.iDField = value; }
        }

        /// <summary>
        /// Like every property here, this passes through with no checks. Numeric values are kept as
        /// text, so 2 is stored as "2" and must be parsed before any arithmetic.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合3标线数量
        {
            get
            {
                return this.组合3标线数量Field;
            }
            set
            {
                this.组合3标线数量Field = value;
            }
        }

        /// <summary>
        /// 标线分类组合4代码 and 标线分类组合4 are separate columns. Neither constructor derives one from the
        /// other, and the IFeature constructor sets neither.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合4代码
        {
            get
            {
                return this.标线分类组合4代码Field;
            }
            set
            {
                this.标线分类组合4代码Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合4
        {
            get
            {
                return this.标线分类组合4Field;
            }
            set
            {
                this.标线分类组合4Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合3标线宽度
        {
            get
            {
                return this.组合3标线宽度Field;
            }
            set
            {
                this.组合3标线宽度Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合4标线宽度
        {
            get
            {
                return this.组合4标线宽度Field;
            }
            set
            {
                this.组合4标线宽度Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合1
        {
            get
            {
                return this.标线分类组合1Field;
            }
            set
            {
                this.标线分类组合1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合1标线宽度
        {
            get
            {
                return this.组合1标线宽度Field;
            }
            set
            {
                this.组合1标线宽度Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合1标线数量
        {
            get
            {
                return this.组合1标线数量Field;
            }
            set
            {
                this.组合1标线数量Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合3
        {
            get
            {
                return this.标线分类组合3Field;
            }
            set
            {
                this.标线分类组合3Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合4标线数量
        {
            get
            {
                return this.组合4标线数量Field;
            }
            set
            {
                this.组合4标线数量Field = value;
            }
        }

        /// <summary>
        /// Under the IFeature constructor this comes from index 12, with 起点桩号 and 止点桩号 at 13 and
        /// 14.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 路线代码
        {
            get
            {
                return this.路线代码Field;
            }
            set
            {
                this.路线代码Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 起点桩号
        {
            get
            {
                return this.起点桩号Field;
            }
            set
            {
                this.起点桩号Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 止点桩号
        {
            get
            {
                return this.止点桩号Field;
            }
            set
            {
                this.止点桩号Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合1代码
        {
            get
            {
                return this.标线分类组合1代码Field;
            }
            set
            {
                this.标线分类组合1代码Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合2代码
        {
            get
            {
                return this.标线分类组合2代码Field;
            }
            set
            {
                this.标线分类组合2代码Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合2
        {
            get
            {
                return this.标线分类组合2Field;
            }
            set
            {
                this.标线分类组合2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合2标线宽度
        {
            get
            {
                return this.组合2标线宽度Field;
            }
            set
            {
                this.组合2标线宽度Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 组合2标线数量
        {
            get
            {
                return this.组合2标线数量Field;
            }
            set
            {
                this.组合2标线数量Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 标线分类组合3代码
        {
            get
            {
                return this.标线分类组合3代码Field;
            }
            set
            {
                this.标线分类组合3代码Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 导入时间
        {
            get
            {
                return this.导入时间Field;
            }
            set
            {
                this.导入时间Field = value;
            }
        }

        /// <summary>
        /// Every one of the 22 columns must exist under exactly these names, or the DataRow indexer
        /// throws ArgumentException. A DBNull cell becomes an empty string rather than null.
        /// </summary>
        public RoadMarking(DataRow dr)
        {
            this.OBJECTID= dr["OBJECTID"].ToString();
            this.ID=dr["ID"].ToString();
            this.组合3标线数量=dr["组合3标线数量"].ToString();
            this.标线分类组合4代码=dr["标线分类组合4代码"].ToString();
            this.标线分类组合4=dr["标线分类组合4"].ToString();
            this.组合3标线宽度=dr["组合3标线宽度"].ToString();
            this.组合4标线宽度=dr["组合4标线宽度"].ToString();
            this.标线分类组合1=dr["标线分类组合1"].ToString();
            this.组合1标线宽度=dr["组合1标线宽度"].ToString();
            this.组合1标线数量=dr["组合1标线数量"].ToString();
            this.标线分类组合3=dr["标线分类组合3"].ToString();
            this.组合4标线数量=dr["组合4标线数量"].ToString();
            this.路线代码=dr["路线代码"].ToString();
            this.起点桩号=dr["起点桩号"].ToString();
            this.止点桩号=dr["止点桩号"].ToString();
            this.标线分类组合1代码=dr["标线分类组合1代码"].ToString();
            this.标线分类组合2代码=dr["标线分类组合2代码"].ToString();
            this.标线分类组合2=dr["标线分类组合2"].ToString();
            this.组合2标线宽度=dr["组合2标线宽度"].ToString();
            this.组合2标线数量=dr["组合2标线数量"].ToString();
            this.标线分类组合3代码=dr["标线分类组合3代码"].ToString();
            this.导入时间=dr["导入时间"].ToString();
           
        }
        /// <summary>
        /// Only seven indexes are read: 5, 6, 8, 12, 13, 14 and 18. The names, codes and 数量 values
        /// of all four combinations stay null, as do OBJECTID, ID and 导入时间. Each index must match
        /// the feature class's field order, because no field name is checked. The parameter is
        /// passed by ref but is only read.
        /// </summary>
        public RoadMarking(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(12).ToString();
            this.起点桩号 = pFeature.get_Value(13).ToString();
            this.止点桩号 = pFeature.get_Value(14).ToString();
            // The width indexes do not follow combination order: 组合1 is 8, 组合2 is 18, 组合3 is 5 and
            // 组合4 is 6. Each number has to be checked against the schema on its own.
            this.组合1标线宽度 = pFeature.get_Value(8).ToString();
            this.组合2标线宽度 = pFeature.get_Value(18).ToString();
            this.组合3标线宽度 = pFeature.get_Value(5).ToString();
            this.组合4标线宽度 = pFeature.get_Value(6).ToString();
        }
    }
}
