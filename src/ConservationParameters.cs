/*
 * Holds one conservation-parameter row as a data contract whose seven values are all strings. The
 * DataRow constructor copies each named column into its property, and every property serializes
 * under its own name, including 养护性质.
 */
#region

using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;

#endregion

/// <summary>
///     A ConservationParameter model
/// </summary>
[DataContract]
public class ConservationParameters
{
    /// <summary>
    /// Nothing parses or validates these, so YEAR, PSSI, RQI and PCI keep whatever text the column
    /// produced.
    /// </summary>
    private string _objectId;
    private string _id;
    private string _maintenanceType;
    private string _year;
    private string _pssi;
    private string _rqi;
    private string _pci;

    [DataMember]
    public string OBJECTID
    {
        get { return _objectId; }
        set { _objectId = value; }
    }

    [DataMember]
    public string ID
    {
        get { return _id; }
        set { _id = value; }
    }

    [DataMember]
    public string 养护性质
    {
        get { return _maintenanceType; }
        set { _maintenanceType = value; }
    }

    [DataMember]
    public string YEAR
    {
        get { return _year; }
        set { _year = value; }
    }

    [DataMember]
    public string PSSI
    {
        get { return _pssi; }
        set { _pssi = value; }
    }

    [DataMember]
    public string RQI
    {
        get { return _rqi; }
        set { _rqi = value; }
    }

    [DataMember]
    public string PCI
    {
        get { return _pci; }
        set { _pci = value; }
    }

    /// <summary>
    ///     New Conservation instance creation
    /// </summary>
    /// <param name="dr">A DataRow row</param>
    public ConservationParameters(System.Data.DataRow dr)
    {
        // Lookup is by column name, so a missing column throws ArgumentException and a DBNull cell
        // becomes an empty string.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        养护性质 = dr["养护性质"].ToString();
        YEAR = dr["YEAR"].ToString();
        PSSI = dr["PSSI"].ToString();
        RQI = dr["RQI"].ToString();
        PCI = dr["PCI"].ToString();
    }
}
