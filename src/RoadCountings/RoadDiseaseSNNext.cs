/*
 * Maps one DataRow into 29 string properties, each read from the column named exactly like the
 * property and exposed as a DataMember for DataContractSerializer. Besides OBJECTID, ID, 路线代码,
 * 起点桩号, 止点桩号 and 导入时间, most properties come in sets that share a suffix and carry 轻, 中 or 重
 * prefixes, plus single columns such as 唧泥, 坑洞 and 拱起. The DataRow constructor is the only place
 * that fills them, and nothing checks or converts the values beyond ToString.
 */
using System.Runtime.Serialization;
using System.Data;

namespace RoadCountings
{
    [DataContract]
    public class RoadDiseaseSNNext
    {
        /// <summary>
        /// Each field backs exactly one property, but the field names do not follow the property
        /// names (for example, _sealdanl1 backs 轻接逢材料破损), so match them through the property
        /// bodies.
        /// </summary>
        private string _objectid;
        private string _id;
        private string _route;
        private string _start;
        private string _end;
        private string _mixl1;
        private string _mixz1;
        private string _mixh1;
        private string _concrl1;
        private string _concrh1;
        private string _slabl1;
        private string _slabz1;
        private string _slabh1;
        private string _cuwol1;
        private string _cuwoh1;
        private string _waterl1;
        private string _flakel1;
        private string _flakez1;
        private string _flakeh1;
        private string _sealdanl1;
        private string _sealdanh1;
        private string _holes1;
        private string _repairl1;
        private string _repairz1;
        private string _repairh1;
        private string _bump1;
        private string _exfol1;
        private string _exfolh1;
        private string _importtime;

        /// <summary>
        /// 唯一编码
        /// </summary>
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
        public string 路线代码
        {
            get { return this._route; }
            set { this._route = value; }
        }

        [DataMember]
        public string 起点桩号
        {
            get { return this._start; }
            set { this._start = value; }
        }

        [DataMember]
        public string 止点桩号
        {
            get { return this._end; }
            set { this._end = value; }
        }

        /// <summary>
        /// 纵横斜裂缝 has three prefixed variants (轻, 中 and 重), each with its own field. 破碎板或交叉裂缝, 错台,
        /// 接逢材料破损 and 表面裂纹与层状剥落 have only 轻 and 重.
        /// </summary>
        [DataMember]
        public string 轻纵横斜裂缝
        {
            get { return this._mixl1; }
            set { this._mixl1 = value; }
        }

        [DataMember]
        public string 中纵横斜裂缝
        {
            get { return this._mixz1; }
            set { this._mixz1 = value; }
        }

        [DataMember]
        public string 重纵横斜裂缝
        {
            get { return this._mixh1; }
            set { this._mixh1 = value; }
        }

        [DataMember]
        public string 轻破碎板或交叉裂缝
        {
            get { return this._concrl1; }
            set { this._concrl1 = value; }
        }

        [DataMember]
        public string 重破碎板或交叉裂缝
        {
            get { return this._concrh1; }
            set { this._concrh1 = value; }
        }

        [DataMember]
        public string 轻板角断裂
        {
            get { return this._slabl1; }
            set { this._slabl1 = value; }
        }

        [DataMember]
        public string 中板角断裂
        {
            get { return this._slabz1; }
            set { this._slabz1 = value; }
        }

        [DataMember]
        public string 重板角断裂
        {
            get { return this._slabh1; }
            set { this._slabh1 = value; }
        }

        [DataMember]
        public string 轻错台
        {
            get { return this._cuwol1; }
            set { this._cuwol1 = value; }
        }

        [DataMember]
        public string 重错台
        {
            get { return this._cuwoh1; }
            set { this._cuwoh1 = value; }
        }

        /// <summary>
        /// 唧泥, 坑洞 and 拱起 are single properties with no prefixed variants.
        /// </summary>
        [DataMember]
        public string 唧泥
        {
            get { return this._waterl1; }
            set { this._waterl1 = value; }
        }

        [DataMember]
        public string 轻边角剥落
        {
            get { return this._flakel1; }
            set { this._flakel1 = value; }
        }

        [DataMember]
        public string 中边角剥落
        {
            get { return this._flakez1; }
            set { this._flakez1 = value; }
        }

        [DataMember]
        public string 重边角剥落
        {
            get { return this._flakeh1; }
            set { this._flakeh1 = value; }
        }

        /// <summary>
        /// The constructor uses the same literal text as the DataRow key. Renaming only the
        /// property therefore leaves the column lookup unchanged but changes the serialized member
        /// name.
        /// </summary>
        [DataMember]
        public string 轻接逢材料破损
        {
            get { return this._sealdanl1; }
            set { this._sealdanl1 = value; }
        }

        [DataMember]
        public string 重接逢材料破损
        {
            get { return this._sealdanh1; }
            set { this._sealdanh1 = value; }
        }

        [DataMember]
        public string 坑洞
        {
            get { return this._holes1; }
            set { this._holes1 = value; }
        }

        [DataMember]
        public string 轻修补损坏
        {
            get { return this._repairl1; }
            set { this._repairl1 = value; }
        }

        [DataMember]
        public string 中修补损坏
        {
            get { return this._repairz1; }
            set { this._repairz1 = value; }
        }

        [DataMember]
        public string 重修补损坏
        {
            get { return this._repairh1; }
            set { this._repairh1 = value; }
        }

        [DataMember]
        public string 拱起
        {
            get { return this._bump1; }
            set { this._bump1 = value; }
        }

        [DataMember]
        public string 轻表面裂纹与层状剥落
        {
            get { return this._exfol1; }
            set { this._exfol1 = value; }
        }

        [DataMember]
        public string 重表面裂纹与层状剥落
        {
            get { return this._exfolh1; }
            set { this._exfolh1 = value; }
        }

        /// <summary>
        /// The value is kept as text. If the column holds a DateTime, ToString formats it with the
        /// current culture, so the same row can serialize differently on machines with different
        /// culture settings.
        /// </summary>
        [DataMember]
        public string 导入时间
        {
            get { return this._importtime; }
            set { this._importtime = value; }
        }

        /// <summary>
        /// 使用DataRow的方式构造实例属性
        /// </summary>
        /// <param name="dr"></param>
        public RoadDiseaseSNNext(DataRow dr)
        {
            // The assignments run in order, so a missing column throws ArgumentException part-way
            // through and no instance is returned. A null dr fails on this first line. Each DBNull
            // cell becomes an empty string rather than null.
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.轻纵横斜裂缝 = dr["轻纵横斜裂缝"].ToString();
            this.中纵横斜裂缝 = dr["中纵横斜裂缝"].ToString();
            this.重纵横斜裂缝 = dr["重纵横斜裂缝"].ToString();
            this.轻破碎板或交叉裂缝 = dr["轻破碎板或交叉裂缝"].ToString();
            this.重破碎板或交叉裂缝 = dr["重破碎板或交叉裂缝"].ToString();
            this.轻板角断裂 = dr["轻板角断裂"].ToString();
            this.中板角断裂 = dr["中板角断裂"].ToString();
            this.重板角断裂 = dr["重板角断裂"].ToString();
            this.轻错台 = dr["轻错台"].ToString();
            this.重错台 = dr["重错台"].ToString();
            this.唧泥 = dr["唧泥"].ToString();
            this.轻边角剥落 = dr["轻边角剥落"].ToString();
            this.中边角剥落 = dr["中边角剥落"].ToString();
            this.重边角剥落 = dr["重边角剥落"].ToString();
            this.轻接逢材料破损 = dr["轻接逢材料破损"].ToString();
            this.重接逢材料破损 = dr["重接逢材料破损"].ToString();
            this.坑洞 = dr["坑洞"].ToString();
            this.轻修补损坏 = dr["轻修补损坏"].ToString();
            this.中修补损坏 = dr["中修补损坏"].ToString();
            this.重修补损坏 = dr["重修补损坏"].ToString();
            // 路线代码, 起点桩号 and 止点桩号 are set after the disease columns. Each setter only stores its
            // value, so the order of these assignments does not affect the result.
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.拱起 = dr["拱起"].ToString();
            this.轻表面裂纹与层状剥落 = dr["轻表面裂纹与层状剥落"].ToString();
            this.重表面裂纹与层状剥落 = dr["重表面裂纹与层状剥落"].ToString();
            // Adding a column needs three things: a new field, a property marked DataMember, and a
            // line here. A property without DataMember is left out of serialization, and one not
            // assigned here stays null.
            this.导入时间 = dr["导入时间"].ToString();

        }
    }
}
