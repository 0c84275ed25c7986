using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.OracleClient;
namespace GISServices
{
    /// <summary>
    /// Every count, area, population and date is carried as text, so callers must parse them before
    /// doing any arithmetic, such as a coverage ratio.
    /// </summary>
    [DataContract]
    public class RoadDensity
    {
        string MyOBJECTID;
        string MyID;
        string MyXZCZDM_YCZM;
        string MyXZCZDM_LCM;
        string MyXZCZDM_LCZM;
        string MyXZCZDM_QTM;
        string MyXZCZDM_QTZM;
        string MyXZCZDM_DYM;
        string MyXZCZDM_DYZM;
        string MyXZCZDM_DWM;
        string MyXZCZDM_DWZM;
        string MyTBR;
        string MyTBR_1;
        string MyLBBM;
        string MyDWBH;
        string MyXZZS;
        string MyXZCZDM_TLM;
        string MyXZCZDM_TLZM;
        string MyXZCZDM_TDJM;
        string MyTBRQ;
        string MyLCZH;
        string MyXZQHZH;
        string MyZRKZH;
        string MyXZCZDM_QWM;
        string MyXZCZDM_QWZM;

        string MyDRSJ;

        /// <summary>
        /// The property name is the serialized member name. The private field behind it does not
        /// affect serialization, so backing fields can be renamed freely.
        /// </summary>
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
        public string 通等级公路的行政村
        {
            get { return MyXZCZDM_YCZM; }
            set { MyXZCZDM_YCZM = value; }
        }
        [DataMember]
        public string 通等外公路的乡镇
        {
            get { return MyXZCZDM_LCM; }
            set { MyXZCZDM_LCM = value; }
        }
        [DataMember]
        public string 通等外公路的行政村
        {
            get { return MyXZCZDM_LCZM; }
            set { MyXZCZDM_LCZM = value; }
        }
        [DataMember]
        public string 不通公路的乡镇
        {
            get { return MyXZCZDM_QTM; }
            set { MyXZCZDM_QTM = value; }
        }
        [DataMember]
        public string 不通公路的行政村
        {
            get { return MyXZCZDM_QTZM; }
            set { MyXZCZDM_QTZM = value; }
        }
        [DataMember]
        public string 不宜通公路的乡镇
        {
            get { return MyXZCZDM_DYM; }
            set { MyXZCZDM_DYM = value; }
        }
        [DataMember]
        public string 不宜通公路的行政村
        {
            get { return MyXZCZDM_DYZM; }
            set { MyXZCZDM_DYZM = value; }
        }
        [DataMember]
        public string 岛屿的乡镇
        {
            get { return MyXZCZDM_DWM; }
            set { MyXZCZDM_DWM = value; }
        }
        [DataMember]
        public string 岛屿的行政村
        {
            get { return MyXZCZDM_DWZM; }
            set { MyXZCZDM_DWZM = value; }
        }
        [DataMember]
        public string 负责人
        {
            get { return MyTBR; }
            set { MyTBR = value; }
        }
        [DataMember]
        public string 填表人
        {
            get { return MyTBR_1; }
            set { MyTBR_1 = value; }
        }
        [DataMember]
        public string 登记单位名称
        {
            get { return MyLBBM; }
            set { MyLBBM = value; }
        }
        [DataMember]
        public string 行政区划代码
        {
            get { return MyDWBH; }
            set { MyDWBH = value; }
        }
        [DataMember]
        public string 乡镇总数
        {
            get { return MyXZZS; }
            set { MyXZZS = value; }
        }
        [DataMember]
        public string 行政村总数
        {
            get { return MyXZCZDM_TLM; }
            set { MyXZCZDM_TLM = value; }
        }
        [DataMember]
        public string 通公路的乡镇
        {
            get { return MyXZCZDM_TLZM; }
            set { MyXZCZDM_TLZM = value; }
        }
        [DataMember]
        public string 通公路的行政村
        {
            get { return MyXZCZDM_TDJM; }
            set { MyXZCZDM_TDJM = value; }
        }
        [DataMember]
        public string 通等级公路的乡镇
        {
            get { return MyTBRQ; }
            set { MyTBRQ = value; }
        }
        [DataMember]
        public string 填表日期
        {
            get { return MyLCZH; }
            set { MyLCZH = value; }
        }
        [DataMember]
        public string 公路总里程
        {
            get { return MyXZQHZH; }
            set { MyXZQHZH = value; }
        }
        [DataMember]
        public string 区划总面积
        {
            get { return MyZRKZH; }
            set { MyZRKZH = value; }
        }
        [DataMember]
        public string 区划总人口
        {
            get { return MyXZCZDM_QWM; }
            set { MyXZCZDM_QWM = value; }
        }
        [DataMember]
        public string 通未铺装路面的乡镇
        {
            get { return MyXZCZDM_QWZM; }
            set { MyXZCZDM_QWZM = value; }
        }

        [DataMember]
        public string 通未铺装路面的行政村
        {
            get
            {
                // This field is declared after the property. C# allows a field to be used before
                // its declaration, so its position in the class has no effect.
                return MyBTJDCDXZC;
            }
            set
            {
                MyBTJDCDXZC = value;
            }
        }
        string MyBTJDCDXZC;
        [DataMember]
        public string 不通机动车的行政村
        {
            get
            {
                return MyBTPZLMDXZC;
            }
            set
            {
                MyBTPZLMDXZC = value;
            }
        }
        string MyBTPZLMDXZC;

        [DataMember]
        public string 导入时间
        {
            get { return MyDRSJ; }
            set { MyDRSJ = value; }
        }
        /// 构造函数 
        /// <param name="dr">DataRow数据行</param> 
        public RoadDensity(DataRow dr)
        {
            //将DataRow中的值一一赋予表结构的字段 
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.通等级公路的行政村 = dr["通等级公路的行政村"].ToString();
            this.通等外公路的乡镇 = dr["通等外公路的乡镇"].ToString();
            this.通等外公路的行政村 = dr["通等外公路的行政村"].ToString();
            this.不通公路的乡镇 = dr["不通公路的乡镇"].ToString();
            this.不通公路的行政村 = dr["不通公路的行政村"].ToString();
            this.不宜通公路的乡镇 = dr["不宜通公路的乡镇"].ToString();
            this.不宜通公路的行政村 = dr["不宜通公路的行政村"].ToString();
            this.岛屿的乡镇 = dr["岛屿的乡镇"].ToString();
            this.岛屿的行政村 = dr["岛屿的行政村"].ToString();
            this.负责人 = dr["负责人"].ToString();
            this.填表人 = dr["填表人"].ToString();
            this.登记单位名称 = dr["登记单位名称"].ToString();
            this.行政区划代码 = dr["行政区划代码"].ToString();
            this.乡镇总数 = dr["乡镇总数"].ToString();
            this.行政村总数 = dr["行政村总数"].ToString();
            this.通公路的乡镇 = dr["通公路的乡镇"].ToString();
            this.通公路的行政村 = dr["通公路的行政村"].ToString();
            this.通等级公路的乡镇 = dr["通等级公路的乡镇"].ToString();
            // The date is whatever text ToString gives for the cell, so its format follows the
            // current culture when the column is a DateTime.
            this.填表日期 = dr["填表日期"].ToString();
            this.公路总里程 = dr["公路总里程"].ToString();
            this.区划总面积 = dr["区划总面积"].ToString();
            this.区划总人口 = dr["区划总人口"].ToString();
            this.通未铺装路面的乡镇 = dr["通未铺装路面的乡镇"].ToString();
            this.通未铺装路面的行政村 = dr["通未铺装路面的行政村"].ToString();
            this.不通机动车的行政村 = dr["不通机动车的行政村"].ToString();
            this.导入时间 = dr["导入时间"].ToString();

        }
    }
}
