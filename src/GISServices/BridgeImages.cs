/*
 * Defines serializable record types that carry rows of database query results to service callers.
 * Each class is built by passing a System.Data.DataRow to its constructor, which copies fixed,
 * named columns into string properties. The properties carry [DataMember], not the private fields
 * behind them, so the serialized member names are the property names, including the Chinese ones,
 * and renaming a property changes the wire format. Every value goes through ToString(), so numbers
 * and dates arrive as text and a database null becomes an empty string. A row lacking any of the
 * named columns makes the constructor throw.
 */
using System.Runtime.Serialization;

namespace GISServices
{
    /// <summary>
    /// With [DataContract], only members marked [DataMember] are serialized. DataContractSerializer
    /// creates instances without running a constructor, so deserialization works even though no
    /// parameterless constructor exists.
    /// </summary>
    [DataContract]
    public class BridgeImages
    {
        /// <summary>
        /// Copies six columns from one row, and the row must contain each of those names, or the
        /// DataRow indexer throws ArgumentException before the object is complete. For example, a
        /// null SY_DATE comes back from the indexer as DBNull.Value, whose ToString() gives an
        /// empty string, so SY_DATE ends up as "" rather than null.
        /// </summary>
        public BridgeImages(System.Data.DataRow dr)
        {
            this.TABLENAME = dr["TABLENAME"].ToString();
            this.PATH = dr["PATH"].ToString();
            this.NAME = dr["NAME"].ToString();
            this.B_CODE = dr["B_CODE"].ToString();
            // When this column holds a DateTime value, ToString() formats it with the current
            // thread culture, so the resulting text depends on the server's culture settings and
            // has no fixed format.
            this.SY_DATE = dr["SY_DATE"].ToString();
            this.USERID = dr["USERID"].ToString();

        }
        /// <summary>
        /// Backing fields are not serialized themselves; only the [DataMember] property decides
        /// what appears on the wire.
        /// </summary>
        private string tableName;
        [DataMember]
        public string TABLENAME
        {
            get { return this.tableName; }
            set { this.tableName = value; }
        }
        private string path;
        [DataMember]
        public string PATH
        {
            get { return this.path; }
            set { this.path = value; }
        }
        private string name;
        [DataMember]
        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }
        /// <summary>
        /// The value lives in bridgeCode but is exposed and serialized under the column-style name
        /// B_CODE, which must match the column name read in the constructor.
        /// </summary>
        private string bridgeCode;
        [DataMember]
        public string B_CODE
        {
            get { return this.bridgeCode; }
            set { this.bridgeCode = value; }
        }
        private string syDate;
        [DataMember]
        public string SY_DATE
        {
            get { return this.syDate; }
            set { this.syDate = value; }
        }
        private string userId;
        [DataMember]
        public string USERID
        {
            get { return this.userId; }
            set { this.userId = value; }
        }
    }


    /// <summary>
    /// 上面层信息表
    /// </summary>
    [DataContract]
    public class SMLayers
    {
        /// <summary>
        /// Has the same shape as ZMLayers, XMLayers, JCLayers, DJCLayers and DCLayers below: a
        /// material code, a thickness and a name. The material-code and thickness column names
        /// carry the layer's own prefix, while the name column is 名称 in each of them.
        /// </summary>
        public SMLayers(System.Data.DataRow dr)
        {
            this.上面层材料代码 = dr["上面层材料代码"].ToString();
            // Thickness is kept as text, so a numeric column value such as 12.5 becomes "12.5".
            // Callers that compute with it must parse it, and an empty string from a null column
            // makes double.Parse throw FormatException.
            this.上面层厚度 = dr["上面层厚度"].ToString();
            this.名称 = dr["名称"].ToString();
        }
        /// <summary>
        /// 上面层材料代码
        /// </summary>
        private string materialCode;
        [DataMember]
        public string 上面层材料代码
        {
            get { return this.materialCode; }
            set { this.materialCode = value; }
        }
        /// <summary>
        /// 上面层厚度
        /// </summary>
        private string thickness;
        [DataMember]
        public string 上面层厚度
        {
            get { return this.thickness; }
            set { this.thickness = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        private string name;
        [DataMember]
        public string 名称
        {
            get { return this.name; }
            set { this.name = value; }
        }
    }

    /// <summary>
    /// 中面层信息表
    /// </summary>
    [DataContract]
    public class ZMLayers
    {
        /// <summary>
        /// Does the same three-column copy as SMLayers but with different prefixed column names. A
        /// row that carries only SMLayers' prefixed columns throws ArgumentException here, so each
        /// query must match the class it feeds.
        /// </summary>
        public ZMLayers(System.Data.DataRow dr)
        {
            this.中面层材料代码 = dr["中面层材料代码"].ToString();
            this.中面层厚度 = dr["中面层厚度"].ToString();
            // 名称 is the serialized member name in each layer class; it does not collide because
            // each class is a separate data contract.
            this.名称 = dr["名称"].ToString();
        }
        /// <summary>
        /// 中面层材料代码
        /// </summary>
        private string materialCode;
        [DataMember]
        public string 中面层材料代码
        {
            get { return this.materialCode; }
            set { this.materialCode = value; }
        }
        /// <summary>
        /// 中面层厚度
        /// </summary>
        private string thickness;
        [DataMember]
        public string 中面层厚度
        {
            get { return this.thickness; }
            set { this.thickness = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        private string name;
        [DataMember]
        public string 名称
        {
            get { return this.name; }
            set { this.name = value; }
        }


    }
    /// <summary>
    /// 下面层信息表
    /// </summary>
    [DataContract]
    public class XMLayers
    {
        public XMLayers(System.Data.DataRow dr)
        {
            this.下面层材料代码 = dr["下面层材料代码"].ToString();
            this.下面层厚度 = dr["下面层厚度"].ToString();
            this.名称 = dr["名称"].ToString();
        }
        /// <summary>
        /// 下面层材料代码
        /// </summary>
        private string materialCode;
        [DataMember]
        public string 下面层材料代码
        {
            get { return this.materialCode; }
            set { this.materialCode = value; }
        }
        /// <summary>
        /// 下面层厚度
        /// </summary>
        private string thickness;
        [DataMember]
        public string 下面层厚度
        {
            get { return this.thickness; }
            set { this.thickness = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        private string name;
        [DataMember]
        public string 名称
        {
            get { return this.name; }
            set { this.name = value; }
        }


    }
    /// <summary>
    /// 基层信息表
    /// </summary>
    [DataContract]
    public class JCLayers
    {
        public JCLayers(System.Data.DataRow dr)
        {
            this.基层材料代码 = dr["基层材料代码"].ToString();
            this.基层厚度 = dr["基层厚度"].ToString();
            this.名称 = dr["名称"].ToString();
        }
        /// <summary>
        /// 基层材料代码
        /// </summary>
        private string materialCode;
        [DataMember]
        public string 基层材料代码
        {
            get { return this.materialCode; }
            set { this.materialCode = value; }
        }
        /// <summary>
        /// 基层厚度
        /// </summary>
        private string thickness;
        [DataMember]
        public string 基层厚度
        {
            get { return this.thickness; }
            set { this.thickness = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        private string name;
        [DataMember]
        public string 名称
        {
            get { return this.name; }
            set { this.name = value; }
        }
    }
    /// <summary>
    /// 底基层信息表
    /// </summary>
    [DataContract]
    public class DJCLayers
    {
        public DJCLayers(System.Data.DataRow dr)
        {
            this.底基层材料代码 = dr["底基层材料代码"].ToString();
            this.底基层厚度 = dr["底基层厚度"].ToString();
            this.名称 = dr["名称"].ToString();
        }
        /// <summary>
        /// 底基层材料代码
        /// </summary>
        private string materialCode;
        [DataMember]
        public string 底基层材料代码
        {
            get { return this.materialCode; }
            set { this.materialCode = value; }
        }
        /// <summary>
        /// 底基层厚度
        /// </summary>
        private string thickness;
        [DataMember]
        public string 底基层厚度
        {
            get { return this.thickness; }
            set { this.thickness = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        private string name;
        [DataMember]
        public string 名称
        {
            get { return this.name; }
            set { this.name = value; }
        }


    }
    /// <summary>
    /// 垫层信息表
    /// </summary>
    [DataContract]
    public class DCLayers
    {
        public DCLayers(System.Data.DataRow dr)
        {
            this.垫层材料代码 = dr["垫层材料代码"].ToString();
            this.垫层厚度 = dr["垫层厚度"].ToString();
            this.名称 = dr["名称"].ToString();
        }
        /// <summary>
        /// 垫层材料代码
        /// </summary>
        private string materialCode;
        [DataMember]
        public string 垫层材料代码
        {
            get { return this.materialCode; }
            set { this.materialCode = value; }
        }
        /// <summary>
        /// 垫层厚度
        /// </summary>
        private string thickness;
        [DataMember]
        public string 垫层厚度
        {
            get { return this.thickness; }
            set { this.thickness = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        private string name;
        [DataMember]
        public string 名称
        {
            get { return this.name; }
            set { this.name = value; }
        }


    }

    /// <summary>
    /// 路面横断面路段信息表
    /// </summary>
    [DataContract]
    public class RoadLanGra
    {
        /// <summary>
        /// Copies four columns, and both stake values are stored as the raw text from the row. This
        /// constructor does not compare them, so it does not enforce that the start stake precedes
        /// the end stake.
        /// </summary>
        public RoadLanGra(System.Data.DataRow dr)
        {
            this.技术等级 = dr["技术等级"].ToString();
            this.路面宽度 = dr["路面宽度"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
        }
        /// <summary>
        /// 技术等级
        /// </summary>
        private string techGrade;
        [DataMember]
        public string 技术等级
        {
            get { return this.techGrade; }
            set { this.techGrade = value; }
        }
        /// <summary>
        /// 路面宽度
        /// </summary>
        private string pavementWidth;
        [DataMember]
        public string 路面宽度
        {
            get { return this.pavementWidth; }
            set { this.pavementWidth = value; }
        }
        /// <summary>
        /// 起点桩号
        /// </summary>
        private string startStake;
        [DataMember]
        public string 起点桩号
        {
            get { return this.startStake; }
            set { this.startStake = value; }
        }
        /// <summary>
        /// 止点桩号
        /// </summary>
        private string endStake;
        [DataMember]
        public string 止点桩号
        {
            get { return this.endStake; }
            set { this.endStake = value; }
        }


    }
    /// <summary>
    /// 行政区表
    /// </summary>
    [DataContract]
    public class District
    {
        /// <summary>
        /// Copies the code, the name and the two higher-level region columns. If the code column is
        /// numeric rather than text, ToString() drops any leading zeros, so "0123" would arrive as
        /// "123".
        /// </summary>
        public District(System.Data.DataRow dr)
        {
            this.行政编码 = dr["行政编码"].ToString();
            this.行政区名称 = dr["行政区名称"].ToString();
            this.市级 = dr["市级"].ToString();
            this.省级 = dr["省级"].ToString();
        }
        /// <summary>
        /// 行政编码
        /// </summary>
        private string districtCode;
        [DataMember]
        public string 行政编码
        {
            get { return this.districtCode; }
            set { this.districtCode = value; }
        }
        /// <summary>
        /// 行政区名称
        /// </summary>
        private string districtName;
        [DataMember]
        public string 行政区名称
        {
            get { return this.districtName; }
            set { this.districtName = value; }
        }
        /// <summary>
        /// 市级
        /// </summary>
        private string city;
        [DataMember]
        public string 市级
        {
            get { return this.city; }
            set { this.city = value; }
        }
        /// <summary>
        /// 省级
        /// </summary>
        private string province;
        [DataMember]
        public string 省级
        {
            get { return this.province; }
            set { this.province = value; }
        }


    }

    /// <summary>
    /// 年份数据表
    /// </summary>
    [DataContract]
    public class Years
    {
        /// <summary>
        /// Holds a single column, so a query that returns a list of years maps each row to one
        /// instance.
        /// </summary>
        public Years(System.Data.DataRow dr)
        {
            this.年份 = dr["年份"].ToString();
        }
        /// <summary>
        /// 年份
        /// </summary>
        private string year;
        [DataMember]
        public string 年份
        {
            get { return this.year; }
            set { this.year = value; }
        }
    }
    /// <summary>
    /// 路面损坏率表
    /// </summary>
    [DataContract]
    public class ParaVindicate
    {
        /// <summary>
        /// Pairs the year with the count from the same row, and both stay strings. Summing counts
        /// across instances means parsing each first: "3" and "4" give 7 only after int.Parse,
        /// while plain string concatenation would give "34".
        /// </summary>
        public ParaVindicate(System.Data.DataRow dr)
        {
            this.年份 = dr["年份"].ToString();
            this.检测次数 = dr["检测次数"].ToString();
        }
        /// <summary>
        /// 年份
        /// </summary>
        private string year;
        [DataMember]
        public string 年份
        {
            get { return this.year; }
            set { this.year = value; }
        }
        /// <summary>
        /// 检测次数
        /// </summary>
        private string detectionCount;
        [DataMember]
        public string 检测次数
        {
            get { return this.detectionCount; }
            set { this.detectionCount = value; }
        }
    }
}
