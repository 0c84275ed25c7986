/*
 * Carries one road-condition record as 18 string DataMember properties. It can be built two ways:
 * from a DataRow, reading every column by name, or from an ArcGIS IFeature, reading fields by
 * position. The DataRow constructor sets all 18 properties, while the IFeature one sets 14 and
 * leaves OBJECTID, ID, 路况评定等级代码 and 导入时间 null. Both kinds serialize the same members, so consumers
 * must allow for those four being null.
 */
using System.Runtime.Serialization;
using System.Data;
using ESRI.ArcGIS.Geodatabase;

namespace RoadCountings
{
    [DataContract]
    public class RoadStatusNext
    {
        /// <summary>
        /// Field names do not map to property names in any fixed way; for example, _rank backs
        /// 路况评定等级代码 and _degree backs 路况评定等级.
        /// </summary>
        private string _objectid;
        private string _id;
        private string _route_code;
        private string _start_mileage;
        private string _end_mileage;
        private string _rank;
        private string _degree;
        private string _pci;
        private string _deflection;
        private string _irri;
        private string _slip;
        private string _damage;
        private string _intensity;
        private string _quality;
        private string _strength;
        private string _flow;
        private string _evaluation;
        private string _importtime;

        [DataMember]
        public string OBJECTID
        {
            get { return this._objectid; }
            set { this._objectid = value; }
        }

        [DataMember]
        public string ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [DataMember]
        public string 路况评定等级代码
        {
            get { return this._rank; }
            set { this._rank = value; }
        }

        [DataMember]
        public string 路况评定等级
        {
            get { return this._degree; }
            set { this._degree = value; }
        }
        
        [DataMember]
        public string 路线代码
        {
            get { return this._route_code; }
            set { this._route_code = value; }
        }

        [DataMember]
        public string 起点桩号
        {
            get { return this._start_mileage; }
            set { this._start_mileage = value; }
        }

        [DataMember]
        public string 止点桩号
        {
            get { return this._end_mileage; }
            set { this._end_mileage = value; }
        }

        [DataMember]
        public string PCI值
        {
            get { return this._pci; }
            set { this._pci = value; }
        }

        [DataMember]
        public string 代表弯沉
        {
            get { return this._deflection; }
            set { this._deflection = value; }
        }

        [DataMember]
        public string 平整度指数
        {
            get { return this._irri; }
            set { this._irri = value; }
        }

        [DataMember]
        public string 抗滑系数
        {
            get { return this._slip; }
            set { this._slip = value; }
        }

        [DataMember]
        public string 路面综合破损率
        {
            get { return this._damage; }
            set { this._damage = value; }
        }

        [DataMember]
        public string 路面强度系数
        {
            get { return this._intensity; }
            set { this._intensity = value; }
        }

        [DataMember]
        public string 行驶质量指数
        {
            get { return this._quality; }
            set { this._quality = value; }
        }

        [DataMember]
        public string 路面结构强度指数
        {
            get { return this._strength; }
            set { this._strength = value; }
        }

        [DataMember]
        public string 通行能力交通量换算系数
        {
            get { return this._flow; }
            set { this._flow = value; }
        }

        [DataMember]
        public string 路面综合评价指标
        {
            get { return this._evaluation; }
            set { this._evaluation = value; }
        }

        [DataMember]
        public string 导入时间
        {
            get { return this._importtime; }
            set { this._importtime = value; }
        }

        public RoadStatusNext(DataRow dr)
        {
            // Columns are looked up by name, so a missing column throws ArgumentException. DBNull
            // cells become empty strings rather than null.
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路况评定等级代码 = dr["路况评定等级代码"].ToString();
            this.路况评定等级 = dr["路况评定等级"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            // If PCI值 or the other measurement columns hold doubles or decimals, ToString uses the
            // current culture. For example, 12.5 may be stored as "12,5" where a comma is the
            // decimal separator.
            this.PCI值 = dr["PCI值"].ToString();
            this.代表弯沉 = dr["代表弯沉"].ToString();
            this.平整度指数 = dr["平整度指数"].ToString();
            this.抗滑系数 = dr["抗滑系数"].ToString();
            this.路面综合破损率 = dr["路面综合破损率"].ToString();
            this.路面强度系数 = dr["路面强度系数"].ToString();
            this.行驶质量指数 = dr["行驶质量指数"].ToString();
            this.路面结构强度指数 = dr["路面结构强度指数"].ToString();
            this.通行能力交通量换算系数 = dr["通行能力交通量换算系数"].ToString();
            this.路面综合评价指标 = dr["路面综合评价指标"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Values are read by field index rather than name, so the mapping holds only while the
        /// feature class keeps this field order. Index 3 feeds 路况评定等级, indexes 4 to 6 feed 路线代码,
        /// 起点桩号 and 止点桩号, and indexes 7 to 16 feed PCI值 through 路面综合评价指标 in declaration order.
        /// Indexes 0 to 2 are not read. The ref parameter means callers must pass a variable, but
        /// the body only reads from it.
        /// </summary>
        public RoadStatusNext(ref IFeature pFeature)
        {
            // For example, a feature whose field 7 holds 85 yields PCI值 "85". Inserting another
            // field before position 7 would put that field's value into PCI值 with no error.
            this.路线代码 = pFeature.get_Value(4).ToString();
            this.起点桩号 = pFeature.get_Value(5).ToString();
            this.止点桩号 = pFeature.get_Value(6).ToString();
            this.PCI值 = pFeature.get_Value(7).ToString();
            this.代表弯沉 = pFeature.get_Value(8).ToString();
            this.平整度指数 = pFeature.get_Value(9).ToString();
            this.抗滑系数 = pFeature.get_Value(10).ToString();
            this.路面综合破损率 = pFeature.get_Value(11).ToString();
            this.路面强度系数 = pFeature.get_Value(12).ToString();
            this.行驶质量指数 = pFeature.get_Value(13).ToString();
            this.路面结构强度指数 = pFeature.get_Value(14).ToString();
            this.通行能力交通量换算系数 = pFeature.get_Value(15).ToString();
            this.路面综合评价指标 = pFeature.get_Value(16).ToString();
            // The value at index 3 is set last, after the measurements. The order has no effect,
            // since each setter just stores its value.
            this.路况评定等级 = pFeature.get_Value(3).ToString();
        }
    }
}
