/*
 * Holds one record with paired 路线1 and 路线2 code and 桩号 values as a WCF data contract. It can be
 * filled from two sources: a DataRow read by column name, or an ArcObjects IFeature read by field
 * position. The DataRow constructor sets all eleven properties. The IFeature constructor sets six
 * of them and leaves OBJECTID, ID, 交叉路口种类代码, 交叉形式代码 and 导入时间 null. Every stored value is a string
 * produced by ToString.
 */
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using ESRI.ArcGIS.Geodatabase;
namespace GISServices
{
    [DataContract]
    public class Intersection
    {
        string MyOBJECTID;
        string MyID;
        string MyLX2DM;
        string MyLX2ZH;
        string MyLX1DM;
        string MyLX1ZH;
        string MyJCLKZLDM;
        string MyJCLKZL;
        string MyJCXSDM;
        string MyJCXS;
        string MyDRSJ;
        [DataMember]
        public string OBJECTID
        {
            get { return MyOBJECTID; }
            set { MyOBJECTID = value; }
        }

        [DataMember]
        public string ID
        {
            get { return MyID; }
            set { MyID = value; }
        }
        [DataMember]
        public string 路线2代码
        {
            get { return MyLX2DM; }
            set { MyLX2DM = value; }
        }
        [DataMember]
        public string 路线2桩号
        {
            get { return MyLX2ZH; }
            set { MyLX2ZH = value; }
        }
        [DataMember]
        public string 路线1代码
        {
            get { return MyLX1DM; }
            set { MyLX1DM = value; }
        }
        [DataMember]
        public string 路线1桩号
        {
            get { return MyLX1ZH; }
            set { MyLX1ZH = value; }
        }
        [DataMember]
        public string 交叉路口种类代码
        {
            get { return MyJCLKZLDM; }
            set { MyJCLKZLDM = value; }
        }
        [DataMember]
        public string 交叉路口种类
        {
            get { return MyJCLKZL; }
            set { MyJCLKZL = value; }
        }
        [DataMember]
        public string 交叉形式代码
        {
            get { return MyJCXSDM; }
            set { MyJCXSDM = value; }
        }
        [DataMember]
        public string 交叉形式
        {
            get { return MyJCXS; }
            set { MyJCXS = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return MyDRSJ; }
            set { MyDRSJ = value; }
        }
        /// 构造函数 
        /// <param name="dr">DataRow数据行</param> 
        public Intersection(DataRow dr)
        {
            //将DataRow中的值一一赋予表结构的字段 
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Column names must match the table exactly. A missing column makes the DataRow
            // indexer throw, and DBNull cells become empty strings.
            this.ID = dr["ID"].ToString();
            this.路线2代码 = dr["路线2代码"].ToString();
            this.路线2桩号 = dr["路线2桩号"].ToString();
            this.路线1代码 = dr["路线1代码"].ToString();
            this.路线1桩号 = dr["路线1桩号"].ToString();
            this.交叉路口种类代码 = dr["交叉路口种类代码"].ToString();
            this.交叉路口种类 = dr["交叉路口种类"].ToString();
            this.交叉形式代码 = dr["交叉形式代码"].ToString();
            this.交叉形式 = dr["交叉形式"].ToString();
            this.导入时间 = dr["导入时间"].ToString();

        }
        public Intersection(ref IFeature pFeature)
        {
            // get_Value takes a zero-based index into the feature class's field list. These
            // positions are tied to that schema: 4 and 5 for 路线1, 2 and 3 for 路线2, and 7 and 9 for
            // the two descriptive values. Adding or reordering fields there silently changes which
            // values land here.
            this.路线1代码 = pFeature.get_Value(4).ToString();
            this.路线1桩号 = pFeature.get_Value(5).ToString();
            // Only the index decides which value is read. The order of these assignments has no
            // effect.
            this.路线2代码 = pFeature.get_Value(2).ToString();
            this.路线2桩号 = pFeature.get_Value(3).ToString();
            // Only the descriptive text values are read here. Their code counterparts stay null
            // for objects built from a feature, so callers cannot rely on them being filled.
            this.交叉路口种类 = pFeature.get_Value(7).ToString();
            this.交叉形式 = pFeature.get_Value(9).ToString();


        }
    }
}
