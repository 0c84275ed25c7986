/*
 * Defines two serializable record types, FreewayAlleyway and RoadGraticule, each of which copies
 * one System.Data.DataRow into string properties. Each constructor looks up every column by its
 * exact name and stores the value's ToString() result, so every value is carried as text, whether
 * the column is numeric, textual or a date. The private fields hold the state, and only the
 * [DataMember] properties are written by DataContractSerializer, under their own names. The two
 * classes share no code or state; they only have the OBJECTID, ID and 导入时间 columns and the copy
 * pattern in common.
 */
using System.Runtime.Serialization;

namespace GISServicesTest
{
    /// <summary>
    /// 高速出入口引道
    /// </summary>
    [DataContract]
    public class FreewayAlleyway
    {
        /// <summary>
        /// Copies fifteen columns from dr through the property setters. The row's table must
        /// contain every listed column, because the string indexer of DataRow throws
        /// ArgumentException for an unknown name, and a null dr fails on the first lookup. The
        /// class has no parameterless constructor, but DataContractSerializer can still rebuild
        /// instances because it does not run constructors when deserializing. Deserialized objects
        /// therefore get their values only from the serialized data.
        /// </summary>
        public FreewayAlleyway(System.Data.DataRow dr)
        {
            // A database NULL arrives as DBNull.Value, whose ToString() is an empty string, so a
            // missing OBJECTID becomes "" rather than null. Code that tests for an absent value
            // should use string.IsNullOrEmpty. Non-string values are turned into text by their own
            // ToString(), which uses the current thread culture for numbers and dates.
            OBJECTID = dr["OBJECTID"].ToString();
            ID = dr["ID"].ToString();
            出入口编码 = dr["出入口编码"].ToString();
            出入口名称 = dr["出入口名称"].ToString();
            // 出入口桩号 is assigned here even though its property is declared further down. The
            // assignments do not depend on each other, so their order has no effect.
            出入口桩号 = dr["出入口桩号"].ToString();
            出入口类型代码 = dr["出入口类型代码"].ToString();
            出入口类型 = dr["出入口类型"].ToString();
            出入口位置代码 = dr["出入口位置代码"].ToString();
            出入口位置 = dr["出入口位置"].ToString();
            // The column name in each string literal must match the table's column name character
            // for character. These literals are separate from the property names, so renaming a
            // property does not change which column is read.
            出口通往目的地地名 = dr["出口通往目的地地名"].ToString();
            出口通往景区名称 = dr["出口通往景区名称"].ToString();
            出口连接路线代码名称 = dr["出口连接路线代码名称"].ToString();
            其它重要信息 = dr["其它重要信息"].ToString();
            备注 = dr["备注"].ToString();
            // If 导入时间 is stored as a date type, the resulting string depends on the current
            // culture. The same row can then give different text on differently configured
            // machines, and code that parses it back must use the same culture.
            导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Backing field for OBJECTID. It carries no [DataMember], so only the property below is
        /// serialized and the value appears once in the contract.
        /// </summary>
        string _OBJECTID;

        /// <summary>
        /// With no Name set, the contract member takes the property's name, so renaming a property
        /// changes the element name that clients see. Members without an Order are written in
        /// alphabetical order, not declaration order, so moving properties within the class does
        /// not change the output.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            // Neither accessor checks or converts anything, so any string, including null, is
            // stored and returned unchanged.
            get
            {
                return _OBJECTID;
            }
            set
            {
                // The setter is public, so callers can overwrite any value after construction, and
                // nothing keeps the object in step with the source row.
                _OBJECTID = value;
            }
        }
        string _ID;
        [DataMember]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// No uniqueness is enforced across instances: two rows with the same 出入口编码 produce two
        /// independent objects.
        /// </summary>
        string _出入口编码;
        [DataMember]
        public string 出入口编码
        {
            get
            {
                return _出入口编码;
            }
            set
            {
                _出入口编码 = value;
            }
        }

        string _出入口名称;
        [DataMember]
        public string 出入口名称
        {
            get
            {
                return _出入口名称;
            }
            set
            {
                _出入口名称 = value;
            }
        }


        /// <summary>
        /// 出入口类型代码 and 出入口类型 are copied separately. Nothing checks that the code and the text
        /// agree, so a row with mismatched values is kept as it is.
        /// </summary>
        string _出入口类型代码;
        [DataMember]
        public string 出入口类型代码
        {
            get
            {
                return _出入口类型代码;
            }
            set
            {
                _出入口类型代码 = value;
            }
        }


        string _出入口类型;
        [DataMember]
        public string 出入口类型
        {
            get
            {
                return _出入口类型;
            }
            set
            {
                _出入口类型 = value;
            }
        }

        /// <summary>
        /// 出入口位置代码 and 出入口位置 are copied the same way, side by side, with no lookup from one to the
        /// other.
        /// </summary>
        string _出入口位置代码;
        [DataMember]
        public string 出入口位置代码
        {
            get
            {
                return _出入口位置代码;
            }
            set
            {
                _出入口位置代码 = value;
            }
        }

        string _出入口位置;
        [DataMember]
        public string 出入口位置
        {
            get
            {
                return _出入口位置;
            }
            set
            {
                _出入口位置 = value;
            }
        }


        string _出口通往目的地地名;
        [DataMember]
        public string 出口通往目的地地名
        {
            get
            {
                return _出口通往目的地地名;
            }
            set
            {
                _出口通往目的地地名 = value;
            }
        }

        /// <summary>
        /// 出入口桩号 is kept as text and never parsed. Sorting objects by this property therefore
        /// compares strings, so "K10" orders before "K9".
        /// </summary>
        string _出入口桩号;
        [DataMember]
        public string 出入口桩号
        {
            get
            {
                return _出入口桩号;
            }
            set
            {
                _出入口桩号 = value;
            }
        }

        string _出口通往景区名称;
        [DataMember]
        public string 出口通往景区名称
        {
            get
            {
                return _出口通往景区名称;
            }
            set
            {
                _出口通往景区名称 = value;
            }
        }

        string _出口连接路线代码名称;
        [DataMember]
        public string 出口连接路线代码名称
        {
            get
            {
                return _出口连接路线代码名称;
            }
            set
            {
                _出口连接路线代码名称 = value;
            }
        }

        string _其它重要信息;
        [DataMember]
        public string 其它重要信息
        {
            get
            {
                return _其它重要信息;
            }
            set
            {
                _其它重要信息 = value;
            }
        }


        string _备注;
        [DataMember]
        public string 备注
        {
            get
            {
                return _备注;
            }
            set
            {
                _备注 = value;
            }
        }


        /// <summary>
        /// Because it is a string, comparing or sorting by this property is textual, not
        /// chronological, unless the caller parses it first with the culture that produced it.
        /// </summary>
        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get
            {
                return _导入时间;
            }
            set
            {
                _导入时间 = value;
            }
        }
    }

    /// <summary>
    /// Holds one row of 49 string columns. Eleven road categories each have four columns, combining
    /// 标志 or 标线 with 年末实有里程 or 本年完成里程, and there are also OBJECTID, ID, 登记单位名称, 行政区划代码 and 导入时间.
    /// All fields are declared first and the properties after them, but each property follows the
    /// same plain get/set pattern as FreewayAlleyway.
    /// </summary>
    [DataContract]
    public class RoadGraticule
    {
        /// <summary>
        /// Reads all 49 columns by name, each through its setter. Every column must exist in dr's
        /// table or the indexer throws ArgumentException, so a query that selects only some of
        /// these columns cannot be used to build this object. If a lookup fails part way through,
        /// the exception leaves the constructor and no instance is returned.
        /// </summary>
        public RoadGraticule(System.Data.DataRow dr)
        {
            OBJECTID = dr["OBJECTID"].ToString();
            ID = dr["ID"].ToString();
            登记单位名称 = dr["登记单位名称"].ToString();
            行政区划代码 = dr["行政区划代码"].ToString();
            // Mileage figures are kept as text, not numbers. A decimal 12.5 becomes "12.5" under a
            // culture that uses a point but "12,5" under one that uses a comma, and a NULL becomes
            // "". Summing these values means parsing with the matching culture and handling the
            // empty string first.
            高速公路标志齐全年末实有里程 = dr["高速公路标志齐全年末实有里程"].ToString();
            高速公路标志齐全本年完成里程 = dr["高速公路标志齐全本年完成里程"].ToString();
            高速公路标线齐全年末实有里程 = dr["高速公路标线齐全年末实有里程"].ToString();
            高速公路标线齐全本年完成里程 = dr["高速公路标线齐全本年完成里程"].ToString();
            一级公路标志齐全年末实有里程 = dr["一级公路标志齐全年末实有里程"].ToString();
            一级公路标志齐全本年完成里程 = dr["一级公路标志齐全本年完成里程"].ToString();
            一级公路标线齐全年末实有里程 = dr["一级公路标线齐全年末实有里程"].ToString();
            一级公路标线齐全本年完成里程 = dr["一级公路标线齐全本年完成里程"].ToString();
            二级公路标志齐全年末实有里程 = dr["二级公路标志齐全年末实有里程"].ToString();
            二级公路标志齐全本年完成里程 = dr["二级公路标志齐全本年完成里程"].ToString();
            二级公路标线齐全年末实有里程 = dr["二级公路标线齐全年末实有里程"].ToString();
            二级公路标线齐全本年完成里程 = dr["二级公路标线齐全本年完成里程"].ToString();
            三级公路标志齐全年末实有里程 = dr["三级公路标志齐全年末实有里程"].ToString();
            三级公路标志齐全本年完成里程 = dr["三级公路标志齐全本年完成里程"].ToString();
            三级公路标线齐全年末实有里程 = dr["三级公路标线齐全年末实有里程"].ToString();
            三级公路标线齐全本年完成里程 = dr["三级公路标线齐全本年完成里程"].ToString();
            四级公路标志齐全年末实有里程 = dr["四级公路标志齐全年末实有里程"].ToString();
            四级公路标志齐全本年完成里程 = dr["四级公路标志齐全本年完成里程"].ToString();
            四级公路标线齐全年末实有里程 = dr["四级公路标线齐全年末实有里程"].ToString();
            四级公路标线齐全本年完成里程 = dr["四级公路标线齐全本年完成里程"].ToString();
            等外公路标志齐全年末实有里程 = dr["等外公路标志齐全年末实有里程"].ToString();
            等外公路标志齐全本年完成里程 = dr["等外公路标志齐全本年完成里程"].ToString();
            等外公路标线齐全年末实有里程 = dr["等外公路标线齐全年末实有里程"].ToString();
            等外公路标线齐全本年完成里程 = dr["等外公路标线齐全本年完成里程"].ToString();
            // Each category adds exactly four assignments in the same fixed sequence. Adding a
            // category means four more columns here, four fields and four properties, and the
            // table must carry all four columns or construction fails.
            国道标志齐全年末实有里程 = dr["国道标志齐全年末实有里程"].ToString();
            国道标志齐全本年完成里程 = dr["国道标志齐全本年完成里程"].ToString();
            国道标线齐全年末实有里程 = dr["国道标线齐全年末实有里程"].ToString();
            国道标线齐全本年完成里程 = dr["国道标线齐全本年完成里程"].ToString();
            省道标志齐全年末实有里程 = dr["省道标志齐全年末实有里程"].ToString();
            省道标志齐全本年完成里程 = dr["省道标志齐全本年完成里程"].ToString();
            省道标线齐全年末实有里程 = dr["省道标线齐全年末实有里程"].ToString();
            省道标线齐全本年完成里程 = dr["省道标线齐全本年完成里程"].ToString();
            县道标志齐全年末实有里程 = dr["县道标志齐全年末实有里程"].ToString();
            县道标志齐全本年完成里程 = dr["县道标志齐全本年完成里程"].ToString();
            县道标线齐全年末实有里程 = dr["县道标线齐全年末实有里程"].ToString();
            县道标线齐全本年完成里程 = dr["县道标线齐全本年完成里程"].ToString();
            乡道标志齐全年末实有里程 = dr["乡道标志齐全年末实有里程"].ToString();
            乡道标志齐全本年完成里程 = dr["乡道标志齐全本年完成里程"].ToString();
            乡道标线齐全年末实有里程 = dr["乡道标线齐全年末实有里程"].ToString();
            乡道标线齐全本年完成里程 = dr["乡道标线齐全本年完成里程"].ToString();
            专用道标志齐全年末实有里程 = dr["专用道标志齐全年末实有里程"].ToString();
            专用道标志齐全本年完成里程 = dr["专用道标志齐全本年完成里程"].ToString();
            专用道标线齐全年末实有里程 = dr["专用道标线齐全年末实有里程"].ToString();
            专用道标线齐全本年完成里程 = dr["专用道标线齐全本年完成里程"].ToString();
            导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// None of these backing fields is marked [DataMember], so only the matching properties
        /// reach the serialized form. 县道标志齐全年末实有里程 is declared before 省道标线齐全本年完成里程, unlike in the
        /// constructor, which has no effect on behaviour.
        /// </summary>
        string _OBJECTID;
        string _ID;
        string _登记单位名称;
        string _行政区划代码;
        string _高速公路标志齐全年末实有里程;
        string _高速公路标志齐全本年完成里程;
        string _高速公路标线齐全年末实有里程;
        string _高速公路标线齐全本年完成里程;

        string _一级公路标志齐全年末实有里程;
        string _一级公路标志齐全本年完成里程;
        string _一级公路标线齐全年末实有里程;
        string _一级公路标线齐全本年完成里程;
        string _二级公路标志齐全年末实有里程;
        string _二级公路标志齐全本年完成里程;
        string _二级公路标线齐全年末实有里程;
        string _二级公路标线齐全本年完成里程;
        string _三级公路标志齐全年末实有里程;
        string _三级公路标志齐全本年完成里程;
        string _三级公路标线齐全年末实有里程;
        string _三级公路标线齐全本年完成里程;
        string _四级公路标志齐全年末实有里程;
        string _四级公路标志齐全本年完成里程;
        string _四级公路标线齐全年末实有里程;
        string _四级公路标线齐全本年完成里程;
        string _等外公路标志齐全年末实有里程;
        string _等外公路标志齐全本年完成里程;

        string _等外公路标线齐全年末实有里程;
        string _等外公路标线齐全本年完成里程;
        string _国道标志齐全年末实有里程;
        string _国道标志齐全本年完成里程;
        string _国道标线齐全年末实有里程;
        string _国道标线齐全本年完成里程;
        string _省道标志齐全年末实有里程;
        string _省道标志齐全本年完成里程;
        string _省道标线齐全年末实有里程;
        string _县道标志齐全年末实有里程;
        string _省道标线齐全本年完成里程;
        string _县道标志齐全本年完成里程;
        string _县道标线齐全年末实有里程;
        string _县道标线齐全本年完成里程;
        string _乡道标志齐全年末实有里程;
        string _乡道标志齐全本年完成里程;
        string _乡道标线齐全年末实有里程;
        string _乡道标线齐全本年完成里程;

        string _专用道标志齐全年末实有里程;
        string _专用道标志齐全本年完成里程;
        string _专用道标线齐全年末实有里程;
        string _专用道标线齐全本年完成里程;

        string _导入时间;

        /// <summary>
        /// OBJECTID and ID have the same names as in FreewayAlleyway but belong to a different
        /// contract type. Nothing in this code relates values in the two classes.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get
            {
                return _OBJECTID;
            }
            set
            {
                _OBJECTID = value;
            }
        }

        [DataMember]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        [DataMember]
        public string 登记单位名称
        {
            get
            {
                return _登记单位名称;
            }
            set
            {
                _登记单位名称 = value;
            }
        }

        [DataMember]
        public string 行政区划代码
        {
            get
            {
                return _行政区划代码;
            }
            set
            {
                _行政区划代码 = value;
            }
        }

        /// <summary>
        /// Like every mileage property, it stores whatever string the constructor or a caller
        /// supplies, with no check that the value is numeric or non-negative.
        /// </summary>
        [DataMember]
        public string 高速公路标志齐全年末实有里程
        {
            get
            {
                return _高速公路标志齐全年末实有里程;
            }
            set
            {
                _高速公路标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 高速公路标志齐全本年完成里程
        {
            get
            {
                return _高速公路标志齐全本年完成里程;
            }
            set
            {
                _高速公路标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 高速公路标线齐全年末实有里程
        {
            get
            {
                return _高速公路标线齐全年末实有里程;
            }
            set
            {
                _高速公路标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 高速公路标线齐全本年完成里程
        {
            get
            {
                return _高速公路标线齐全本年完成里程;
            }
            set
            {
                _高速公路标线齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 一级公路标志齐全年末实有里程
        {
            get
            {
                return _一级公路标志齐全年末实有里程;
            }
            set
            {
                _一级公路标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 一级公路标志齐全本年完成里程
        {
            get
            {
                return _一级公路标志齐全本年完成里程;
            }
            set
            {
                _一级公路标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 一级公路标线齐全年末实有里程
        {
            get
            {
                return _一级公路标线齐全年末实有里程;
            }
            set
            {
                _一级公路标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 一级公路标线齐全本年完成里程
        {
            get
            {
                return _一级公路标线齐全本年完成里程;
            }
            set
            {
                _一级公路标线齐全本年完成里程 = value;
            }
        }

        /// <summary>
        /// The 二级公路 group repeats the 一级公路 layout exactly: two 标志 properties followed by two 标线
        /// properties, each year-end value before its current-year value.
        /// </summary>
        [DataMember]
        public string 二级公路标志齐全年末实有里程
        {
            get
            {
                return _二级公路标志齐全年末实有里程;
            }
            set
            {
                _二级公路标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 二级公路标志齐全本年完成里程
        {
            get
            {
                return _二级公路标志齐全本年完成里程;
            }
            set
            {
                _二级公路标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 二级公路标线齐全年末实有里程
        {
            get
            {
                return _二级公路标线齐全年末实有里程;
            }
            set
            {
                _二级公路标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 二级公路标线齐全本年完成里程
        {
            get
            {
                return _二级公路标线齐全本年完成里程;
            }
            set
            {
                _二级公路标线齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 三级公路标志齐全年末实有里程
        {
            get
            {
                return _三级公路标志齐全年末实有里程;
            }
            set
            {
                _三级公路标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 三级公路标志齐全本年完成里程
        {
            get
            {
                return _三级公路标志齐全本年完成里程;
            }
            set
            {
                _三级公路标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 三级公路标线齐全年末实有里程
        {
            get
            {
                return _三级公路标线齐全年末实有里程;
            }
            set
            {
                _三级公路标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 三级公路标线齐全本年完成里程
        {
            get
            {
                return _三级公路标线齐全本年完成里程;
            }
            set
            {
                _三级公路标线齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 四级公路标志齐全年末实有里程
        {
            get
            {
                return _四级公路标志齐全年末实有里程;
            }
            set
            {
                _四级公路标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 四级公路标志齐全本年完成里程
        {
            get
            {
                return _四级公路标志齐全本年完成里程;
            }
            set
            {
                _四级公路标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 四级公路标线齐全年末实有里程
        {
            get
            {
                return _四级公路标线齐全年末实有里程;
            }
            set
            {
                _四级公路标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 四级公路标线齐全本年完成里程
        {
            get
            {
                return _四级公路标线齐全本年完成里程;
            }
            set
            {
                _四级公路标线齐全本年完成里程 = value;
            }
        }

        /// <summary>
        /// The 等外公路 group follows the same four-property layout. Its names sort alphabetically like
        /// any other member, so its position in the serialized output does not follow its place in
        /// the class.
        /// </summary>
        [DataMember]
        public string 等外公路标志齐全年末实有里程
        {
            get
            {
                return _等外公路标志齐全年末实有里程;
            }
            set
            {
                _等外公路标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 等外公路标志齐全本年完成里程
        {
            get
            {
                return _等外公路标志齐全本年完成里程;
            }
            set
            {
                _等外公路标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 等外公路标线齐全年末实有里程
        {
            get
            {
                return _等外公路标线齐全年末实有里程;
            }
            set
            {
                _等外公路标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 等外公路标线齐全本年完成里程
        {
            get
            {
                return _等外公路标线齐全本年完成里程;
            }
            set
            {
                _等外公路标线齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 国道标志齐全年末实有里程
        {
            get
            {
                return _国道标志齐全年末实有里程;
            }
            set
            {
                _国道标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 国道标志齐全本年完成里程
        {
            get
            {
                return _国道标志齐全本年完成里程;
            }
            set
            {
                _国道标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 国道标线齐全年末实有里程
        {
            get
            {
                return _国道标线齐全年末实有里程;
            }
            set
            {
                _国道标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 国道标线齐全本年完成里程
        {
            get
            {
                return _国道标线齐全本年完成里程;
            }
            set
            {
                _国道标线齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 省道标志齐全年末实有里程
        {
            get
            {
                return _省道标志齐全年末实有里程;
            }
            set
            {
                _省道标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 省道标志齐全本年完成里程
        {
            get
            {
                return _省道标志齐全本年完成里程;
            }
            set
            {
                _省道标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 省道标线齐全年末实有里程
        {
            get
            {
                return _省道标线齐全年末实有里程;
            }
            set
            {
                _省道标线齐全年末实有里程 = value;
            }
        }

        /// <summary>
        /// This property sits between the two 省道标线 properties, matching the field order. Its
        /// placement affects only where it appears in the source, not the serialized output.
        /// </summary>
        [DataMember]
        public string 县道标志齐全年末实有里程
        {
            get
            {
                return _县道标志齐全年末实有里程;
            }
            set
            {
                _县道标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 省道标线齐全本年完成里程
        {
            get
            {
                return _省道标线齐全本年完成里程;
            }
            set
            {
                _省道标线齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 县道标志齐全本年完成里程
        {
            get
            {
                return _县道标志齐全本年完成里程;
            }
            set
            {
                _县道标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 县道标线齐全年末实有里程
        {
            get
            {
                return _县道标线齐全年末实有里程;
            }
            set
            {
                _县道标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 县道标线齐全本年完成里程
        {
            get
            {
                return _县道标线齐全本年完成里程;
            }
            set
            {
                _县道标线齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 乡道标志齐全年末实有里程
        {
            get
            {
                return _乡道标志齐全年末实有里程;
            }
            set
            {
                _乡道标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 乡道标志齐全本年完成里程
        {
            get
            {
                return _乡道标志齐全本年完成里程;
            }
            set
            {
                _乡道标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 乡道标线齐全年末实有里程
        {
            get
            {
                return _乡道标线齐全年末实有里程;
            }
            set
            {
                _乡道标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 乡道标线齐全本年完成里程
        {
            get
            {
                return _乡道标线齐全本年完成里程;
            }
            set
            {
                _乡道标线齐全本年完成里程 = value;
            }
        }

        /// <summary>
        /// The 专用道 group is the last of the eleven categories. Like the rest, it is filled only by
        /// the constructor or by callers through the public setters.
        /// </summary>
        [DataMember]
        public string 专用道标志齐全年末实有里程
        {
            get
            {
                return _专用道标志齐全年末实有里程;
            }
            set
            {
                _专用道标志齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 专用道标志齐全本年完成里程
        {
            get
            {
                return _专用道标志齐全本年完成里程;
            }
            set
            {
                _专用道标志齐全本年完成里程 = value;
            }
        }

        [DataMember]
        public string 专用道标线齐全年末实有里程
        {
            get
            {
                return _专用道标线齐全年末实有里程;
            }
            set
            {
                _专用道标线齐全年末实有里程 = value;
            }
        }

        [DataMember]
        public string 专用道标线齐全本年完成里程
        {
            get
            {
                return _专用道标线齐全本年完成里程;
            }
            set
            {
                _专用道标线齐全本年完成里程 = value;
            }
        }

        /// <summary>
        /// This is the last member. It holds the text of the 导入时间 column and has the same
        /// culture-dependent formatting as FreewayAlleyway's property when the column is a date
        /// type.
        /// </summary>
        [DataMember]
        public string 导入时间
        {
            get
            {
                return _导入时间;
            }
            // The constructor never stores null, because DBNull becomes an empty string, but a
            // caller can assign null through this setter. DataContractSerializer then writes the
            // member as nil, so consumers may receive both empty and nil values.
            set
            {
                _导入时间 = value;
            }
        }
    }

}
