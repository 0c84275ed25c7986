/*
 * Holds one record from a feature table as text in a WCF data contract. It can be built from an
 * ADO.NET DataRow or from an ArcObjects IFeature. The DataRow constructor finds each column by a
 * name equal to its property name and fills all 28 properties. The IFeature constructor reads
 * fields by fixed position and leaves OBJECTID, ID and 导入时间 null. Every value passes through
 * ToString, so numbers and dates from the source arrive as strings, and any typed handling is left
 * to whoever consumes the object.
 */
using ESRI.ArcGIS.Geodatabase;

using System.Data;
using System.Web;

namespace GISServices
{
    /// <summary>
    /// Only the properties marked DataMember are part of the contract, and they are written under
    /// their own names, so renaming a property changes the serialized shape every client sees.
    /// DataContractSerializer creates instances without running either constructor, so a
    /// deserialized object holds only the values that were sent.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class RoadDiseaseLQ
    {
        /// <summary>
        /// Private backing fields are not serialized themselves. Each one is reached only through
        /// its matching property, which the serializer uses.
        /// </summary>
        private string oBJECTIDField;

        private string iDField;

        /// <summary>
        /// From here to 重龟裂Field, each field holds one column value as text. The IFeature
        /// constructor fills them from field indexes 2 to 26, and none of that range feeds
        /// OBJECTID, ID or 导入时间.
        /// </summary>
        private string 轻不规则裂缝Field;

        private string 重不规则裂缝Field;

        private string 轻纵裂Field;

        private string 重纵裂Field;

        private string 轻横裂Field;

        private string 重横裂Field;

        private string 轻坑槽Field;

        private string 重坑槽Field;

        private string 轻松散Field;

        private string 重松散Field;

        private string 轻沉陷Field;

        private string 重沉陷Field;

        private string 轻车辙Field;

        private string 重车辙Field;

        private string 轻拥包波浪Field;

        private string 重拥包波浪Field;

        private string 轻修补损坏Field;

        private string 重修补损坏Field;

        private string 泛油Field;

        /// <summary>
        /// In the feature's field order, 路线代码, 起点桩号 and 止点桩号 sit at indexes 21 to 23, between 泛油
        /// and 轻龟裂, not where they are declared here.
        /// </summary>
        private string 路线代码Field;

        private string 起点桩号Field;

        private string 止点桩号Field;

        private string 轻龟裂Field;

        private string 中龟裂Field;

        private string 重龟裂Field;

        /// <summary>
        /// Only the DataRow constructor assigns this field, so objects built from an IFeature carry
        /// null here.
        /// </summary>
        private string 导入时间Field;

        /// <summary>
        /// Set only from a DataRow. An object built from an IFeature serializes OBJECTID as null.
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

        /// <summary>
        /// Like OBJECTID, ID is filled only by the DataRow constructor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get { return this.iDField; }
            set { this.iDField = value; }
        }

        /// <summary>
        /// Each property below passes straight through to its field with no checks. An empty
        /// string, null or non-numeric text is stored and returned unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻不规则裂缝
        {
            get
            {
                return this.轻不规则裂缝Field;
            }
            set
            {
                this.轻不规则裂缝Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重不规则裂缝
        {
            get
            {
                return this.重不规则裂缝Field;
            }
            set
            {
                this.重不规则裂缝Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻纵裂
        {
            get
            {
                return this.轻纵裂Field;
            }
            set
            {
                this.轻纵裂Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重纵裂
        {
            get
            {
                return this.重纵裂Field;
            }
            set
            {
                this.重纵裂Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻横裂
        {
            get
            {
                return this.轻横裂Field;
            }
            set
            {
                this.轻横裂Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重横裂
        {
            get
            {
                return this.重横裂Field;
            }
            set
            {
                this.重横裂Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻坑槽
        {
            get
            {
                return this.轻坑槽Field;
            }
            set
            {
                this.轻坑槽Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重坑槽
        {
            get
            {
                return this.重坑槽Field;
            }
            set
            {
                this.重坑槽Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻松散
        {
            get
            {
                return this.轻松散Field;
            }
            set
            {
                this.轻松散Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重松散
        {
            get
            {
                return this.重松散Field;
            }
            set
            {
                this.重松散Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻沉陷
        {
            get
            {
                return this.轻沉陷Field;
            }
            set
            {
                this.轻沉陷Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重沉陷
        {
            get
            {
                return this.重沉陷Field;
            }
            set
            {
                this.重沉陷Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻车辙
        {
            get
            {
                return this.轻车辙Field;
            }
            set
            {
                this.轻车辙Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重车辙
        {
            get
            {
                return this.重车辙Field;
            }
            set
            {
                this.重车辙Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻拥包波浪
        {
            get
            {
                return this.轻拥包波浪Field;
            }
            set
            {
                this.轻拥包波浪Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重拥包波浪
        {
            get
            {
                return this.重拥包波浪Field;
            }
            set
            {
                this.重拥包波浪Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻修补损坏
        {
            get
            {
                return this.轻修补损坏Field;
            }
            set
            {
                this.轻修补损坏Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重修补损坏
        {
            get
            {
                return this.重修补损坏Field;
            }
            set
            {
                this.重修补损坏Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 泛油
        {
            get
            {
                return this.泛油Field;
            }
            set
            {
                this.泛油Field = value;
            }
        }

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

        /// <summary>
        /// These three are read from the highest indexes, 24 to 26, after the route and station
        /// values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 轻龟裂
        {
            get
            {
                return this.轻龟裂Field;
            }
            set
            {
                this.轻龟裂Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 中龟裂
        {
            get
            {
                return this.中龟裂Field;
            }
            set
            {
                this.中龟裂Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 重龟裂
        {
            get
            {
                return this.重龟裂Field;
            }
            set
            {
                this.重龟裂Field = value;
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
        /// Each column is looked up by name, so the row's table must contain all 28 columns with
        /// exactly these names. A missing name makes the DataRow indexer throw ArgumentException,
        /// and no object is created. Column order in the table does not matter. A DBNull cell
        /// becomes an empty string through DBNull.ToString. A double 3.5 becomes "3.5" or "3,5",
        /// depending on the current culture.
        /// </summary>
        public RoadDiseaseLQ(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.轻不规则裂缝 = dr["轻不规则裂缝"].ToString();
            this.重不规则裂缝 = dr["重不规则裂缝"].ToString();
            this.重纵裂 = dr["重纵裂"].ToString();
            this.轻纵裂 = dr["轻纵裂"].ToString();
            this.轻横裂 = dr["轻横裂"].ToString();
            this.重横裂 = dr["重横裂"].ToString();
            this.轻坑槽 = dr["轻坑槽"].ToString();
            this.重坑槽 = dr["重坑槽"].ToString();
            this.轻松散 = dr["轻松散"].ToString();
            this.重松散 = dr["重松散"].ToString();
            this.轻沉陷 = dr["轻沉陷"].ToString();
            this.重沉陷 = dr["重沉陷"].ToString();
            this.轻车辙 = dr["轻车辙"].ToString();
            this.重车辙 = dr["重车辙"].ToString();
            this.轻拥包波浪 = dr["轻拥包波浪"].ToString();
            this.重拥包波浪 = dr["重拥包波浪"].ToString();
            this.轻修补损坏 = dr["轻修补损坏"].ToString();
            this.重修补损坏 = dr["重修补损坏"].ToString();
            this.泛油 = dr["泛油"].ToString();
            // 轻龟裂 is assigned apart from 中龟裂 and 重龟裂. As on every line here, only the column name
            // decides the value, so reordering these statements changes nothing.
            this.轻龟裂 = dr["轻龟裂"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.中龟裂 = dr["中龟裂"].ToString();
            this.重龟裂 = dr["重龟裂"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Values are read by field index rather than by name, so this depends on the feature class
        /// keeping its field order, from 轻不规则裂缝 at index 2 through 重龟裂 at index 26. Indexes 0 and 1
        /// are never read. OBJECTID, ID and 导入时间 are not assigned and stay null. If a field is
        /// inserted or moved, this code raises no error and simply puts the neighbouring column's
        /// text in each property. The parameter is passed by ref but is only read.
        /// </summary>
        public RoadDiseaseLQ(ref IFeature pFeature)
        {
            // For example, if field 2 holds the integer 0, 轻不规则裂缝 becomes "0".
            this.轻不规则裂缝 = pFeature.get_Value(2).ToString();
            this.重不规则裂缝 = pFeature.get_Value(3).ToString();
            // The statement order does not follow the index order. 重纵裂 takes index 5 and 轻纵裂 index
            // 4, and 轻龟裂 at 24 is read before 路线代码 at 21. Only the number on each line matters.
            this.重纵裂 = pFeature.get_Value(5).ToString();
            this.轻纵裂 = pFeature.get_Value(4).ToString();
            this.轻横裂 = pFeature.get_Value(6).ToString();
            this.重横裂 = pFeature.get_Value(7).ToString();
            this.轻坑槽 = pFeature.get_Value(8).ToString();
            this.重坑槽 = pFeature.get_Value(9).ToString();
            this.轻松散 = pFeature.get_Value(10).ToString();
            this.重松散 = pFeature.get_Value(11).ToString();
            this.轻沉陷 = pFeature.get_Value(12).ToString();
            this.重沉陷 = pFeature.get_Value(13).ToString();
            this.轻车辙 = pFeature.get_Value(14).ToString();
            this.重车辙 = pFeature.get_Value(15).ToString();
            this.轻拥包波浪 = pFeature.get_Value(16).ToString();
            this.重拥包波浪 = pFeature.get_Value(17).ToString();
            this.轻修补损坏 = pFeature.get_Value(18).ToString();
            this.重修补损坏 = pFeature.get_Value(19).ToString();
            // Indexes 2 to 19 hold nine 轻/重 pairs, with 轻 first in each pair, then 泛油 stands alone
            // at 20.
            this.泛油 = pFeature.get_Value(20).ToString();
            this.轻龟裂 = pFeature.get_Value(24).ToString();
            // The route and station values come from 21 to 23, between 泛油 and the three 龟裂 values
            // at 24 to 26.
            this.路线代码 = pFeature.get_Value(21).ToString();
            this.起点桩号 = pFeature.get_Value(22).ToString();
            this.止点桩号 = pFeature.get_Value(23).ToString();
            this.中龟裂 = pFeature.get_Value(25).ToString();
            this.重龟裂 = pFeature.get_Value(26).ToString();
            
        }
    }
}
