/*
 * Serves a road-management map over WCF: it locates clicks and measure ranges on a route layer of
 * an ArcGIS map service, rebuilds that service's map with a colored event layer, and reads and
 * writes Oracle road tables. Each geometry call opens a server context from the object manager
 * obtained in the constructor, builds a measure locator on the NAMECODE field and releases the
 * context in finally. Reads go through GetDataTable and writes through ExtSQL, each on a fresh
 * connection. Identify remembers the last road code and, when it changes, reruns a stored
 * procedure and restarts the map service, replacing the object manager.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Linq;
using System.Data.OracleClient;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using ESRI.ArcGIS.Location;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using System.ServiceModel.Activation;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using System.Drawing;
using ADF = ESRI.ArcGIS.ADF;
using GISServices.Services;
using GISService;
using ZALDETRO.GIS.Services;
using CorbaServices;
using ESRI_GIS.Model;
using RoadCountings;
using CALVAZAWebGIS.Models;



namespace GISServices
{
    /// <summary>
    /// WCF service type whose OperationContract methods form the remote interface under an empty
    /// contract namespace. The geometry operations report failures as text inside their return
    /// values, while the table readers let exceptions from GetDataTable reach the caller as WCF
    /// errors.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]

    public class GISServices
    {
        #region definicao 
        /// <summary>
        /// Name of the ArcGIS map service that every server context is created for, and the service
        /// that RestartMapServer stops and starts.
        /// </summary>
        string m_MapServerName;
        int m_RoadLayerID;
        /// <summary>
        /// Oracle connection string, read once; every database call opens and disposes its own
        /// connection with it.
        /// </summary>
        string m_Conn_Str;
        /// <summary>
        /// Route locator rebuilt by RetrieveRoutePortionGeometry, QueryJCInfo and Identify on each
        /// request; it sits in a field so it can be passed by ref into the RoadMInfo and RoadInfo
        /// constructors, and it belongs to the server context that created it.
        /// </summary>
        public IRouteLocator2 pRtLocator = null;
        /// <summary>
        /// Server object manager that hands out map service contexts; set in the constructor and
        /// replaced by RestartMapServer after the service restarts.
        /// </summary>
        IServerObjectManager pSOM = null;
        /// <summary>
        /// Context of the current geometry request, kept in a field so the ref arguments and the
        /// finally blocks of RetrieveRoutePortionGeometry, QueryJCInfo and Identify refer to the
        /// same object; MakeTheme uses a local of the same name instead. Every context taken from
        /// pSOM is released in one of those finally blocks.
        /// </summary>
        public IServerContext pServerContext = null;
        /// <summary>
        /// Road code for which Identify last ran the calculation procedure and restarted the map
        /// service; empty until the first such run and kept for the life of this instance.
        /// </summary>
        string m_Current_RoadCode = "";
        #endregion
        /// <summary>
        /// Reads three app settings and connects to the ArcGIS server on the same machine, so
        /// constructing the service throws if that server cannot be reached or the AGSPassword
        /// setting is rejected. Only the connection's object manager is kept.
        /// </summary>
        public GISServices()
        {
            m_MapServerName = System.Web.Configuration.WebConfigurationManager.AppSettings["MapServerName"];
            // Convert.ToInt16 turns a missing RoadLayerIndex into 0, throws FormatException for
            // non-numeric text and OverflowException for values above 32767.
            m_RoadLayerID = Convert.ToInt16(System.Web.Configuration.WebConfigurationManager.AppSettings["RoadLayerIndex"]);
            m_Conn_Str = System.Web.Configuration.WebConfigurationManager.AppSettings["OraConnStr"];
            //init server object
            ADF.Identity id1 = new Identity("ArcGISWebServices", System.Web.Configuration.WebConfigurationManager.AppSettings["AGSPassword"], "");
            AGSServerConnection Conn = new AGSServerConnection("localhost", id1);
            // Connect has to succeed before ServerObjectManager is read; that manager is what
            // every later request uses to create contexts.
            Conn.Connect();
            pSOM = Conn.ServerObjectManager;
        }
        /// <summary>
        /// Returns two picture lists for a stretch of road from the stored procedure
        /// RENVOTOR.GET_ROAD_CLIP_PIC_DATASETS, which hands back two ref cursors. Each cursor row
        /// becomes a RoadMInfo built from RoadCode and the row's second column as measure, carrying
        /// the third column as picture name; the first column is not read. Any exception, from
        /// opening the connection to a bad conversion, is swallowed and the list is returned as far
        /// as it got.
        /// </summary>
        [OperationContract]
        public RoadClip_PICList GetRoadClipPIC(int roadLayerID, string RoadCode, double StartM, double EndM)
        {
            RoadClip_PICList list = new RoadClip_PICList();
            try
            {
                // The using block disposes the connection on every exit, including when the catch
                // below swallows an exception.
                using (OracleConnection Conn = new OracleConnection(m_Conn_Str))
                {
                    Conn.Open();
                    OracleCommand Cmd = new OracleCommand();
                    // For a stored procedure call the parameter names must match the procedure's
                    // argument names; the two cursor parameters carry no input value.
                    OracleParameter[] parms = new OracleParameter[]{
                                                new OracleParameter("ROADCODE", OracleType.VarChar,10),
                                                new OracleParameter("STARTM", OracleType.Number,10),
                                                new OracleParameter("ENDM", OracleType.Number,10),
                                                new OracleParameter("cur_JGPIC", OracleType.Cursor),
                                                new OracleParameter("cur_LMPIC", OracleType.Cursor),
                                                };
                    parms[0].Value = RoadCode;
                    parms[1].Value = StartM;
                    parms[2].Value = EndM;
                    
                    // The cursor parameters must be Output, or no result sets come back for the
                    // adapter to fill.
                    parms[3].Direction = ParameterDirection.Output;
                    parms[4].Direction = ParameterDirection.Output;
                    Cmd.Connection = Conn;
                    Cmd.CommandText = "RENVOTOR.GET_ROAD_CLIP_PIC_DATASETS";
                    Cmd.CommandType = CommandType.StoredProcedure;
                    Cmd.Parameters.Add(parms[0]);
                    Cmd.Parameters.Add(parms[1]);
                    Cmd.Parameters.Add(parms[2]);
                    Cmd.Parameters.Add(parms[3]);
                    Cmd.Parameters.Add(parms[4]);
                    OracleDataAdapter adapter = new OracleDataAdapter(Cmd);
                    // The adapter names returned result sets Table and Table1; these mappings
                    // rename them to the cursor names so the loops below can look them up. If a
                    // cursor is missing, the Tables lookup returns null and the first foreach
                    // throws, which the outer catch swallows.
                    adapter.TableMappings.Add("Table", "cur_JGPIC");
                    adapter.TableMappings.Add("Table1", "cur_LMPIC");
                    DataSet ds = new DataSet();
                    // Fill runs the procedure and loads both cursors into ds as separate tables.
                    adapter.Fill(ds);
                    List<RoadMInfo> JGPIC_list = new List<RoadMInfo>();
                    foreach (DataRow dr in ds.Tables["cur_JGPIC"].Rows)
                    {
                        RoadMInfo r = new RoadMInfo( RoadCode, Convert.ToDouble(dr[1]));
                        r.JGPIC = dr[2].ToString();
                        JGPIC_list.Add(r);
                    }
                    List<RoadMInfo> LMPIC_list = new List<RoadMInfo>();
                    foreach (DataRow dr in ds.Tables["cur_LMPIC"].Rows)
                    {
                        RoadMInfo r = new RoadMInfo( RoadCode, Convert.ToDouble(dr[1]));
                        r.LMPIC = dr[2].ToString();
                        LMPIC_list.Add(r);
                    }
                    // Both lists are attached only after both loops finish, so a failure in either
                    // loop leaves JGPIC and LMPIC as the RoadClip_PICList constructor set them.
                    list.JGPIC = JGPIC_list;
                    list.LMPIC = LMPIC_list;
                }
            }
            catch
            {
            }
            // Reached both on success and after a swallowed exception, with no error information
            // attached.
            return list;
        }
        /// <summary>
        /// Cuts the part of route routeid between two measures out of the layer at index
        /// roadLayerID and returns its vertices as a JSON array of x/y objects. A route locator is
        /// built on the layer's feature class with NAMECODE as route id, the measure line location
        /// is located into a geometry, and that geometry's points are written in order. Any
        /// exception comes back as its message text through the same string result.
        /// </summary>
        [OperationContract(Name = "RetrieveRoutePortionGeometry")]
        public string RetrieveRoutePortionGeometry(int roadLayerID, string routeid, double fromMValue, double toMValue)
        {
            try
            {
                // A fresh context from the shared object manager for each call; it is stored in
                // the pServerContext field and released in finally.
                pServerContext = pSOM.CreateServerContext(m_MapServerName, "MapServer");
                IMapServer2 pMapServer = pServerContext.ServerObject as IMapServer2;
                IMapServerObjects2 pMapServerObjects = pMapServer as IMapServerObjects2;
                IMap pMap = pMapServerObjects.get_Map(pMapServer.DefaultMapName);
                // roadLayerID is an index into the default map's layers; if that layer is not a
                // feature layer the cast yields null, the FeatureClass access throws, and the
                // exception message is returned.
                IFeatureClass pRouteFeaClass = (pMap.get_Layer(roadLayerID) as IFeatureLayer).FeatureClass;
                IDataset pDs = pRouteFeaClass as IDataset;
                IName pRouteName = pDs.FullName;
                // Objects living in a server context are created through CreateObject rather than
                // new; the locator is described by a name object pointed at the route feature
                // class and its NAMECODE field, then opened.
                IRouteLocatorName pRtLocatorName = (pServerContext.CreateObject("esriLocation.RouteMeasureLocatorName")) as IRouteLocatorName;
                pRtLocatorName.RouteFeatureClassName = pRouteName;
                pRtLocatorName.RouteIDFieldName = "NAMECODE";
                // The locator reads route measures in meters, as in QueryJCInfo and Identify,
                // while MakeTheme uses esriUnknownUnits.
                pRtLocatorName.RouteMeasureUnit = esriUnits.esriMeters;
                pRouteName = pRtLocatorName as IName;
                pRtLocator = pRouteName.Open() as IRouteLocator2;
                // The measure line location names the route and the from/to measures;
                // LateralOffset 0 keeps the result on the route line itself.
                IRouteLocation pRtLocation = (IRouteLocation)(pServerContext.CreateObject("esriLocation.RouteMeasureLineLocation"));
                pRtLocation.MeasureUnit = esriUnits.esriUnknownUnits;
                pRtLocation.RouteID = routeid;
                pRtLocation.LateralOffset = 0;
                IRouteMeasureLineLocation pLrsLocation = (IRouteMeasureLineLocation)pRtLocation;
                pLrsLocation.FromMeasure = fromMValue;
                pLrsLocation.ToMeasure = toMValue;
                IGeometry pOutPutGeom = null;
                esriLocatingError pLocatingErr;
                // Locate fills a geometry and a locating error code; only the geometry is used,
                // read as a polyline whose vertices are serialized below.
                pRtLocator.Locate((IRouteLocation)pLrsLocation, out pOutPutGeom, out pLocatingErr);
                // The JSON text is built by hand, starting with the opening bracket.
                System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
                IPolyline pPolyLine = pOutPutGeom as IPolyline;
                IPointCollection pPoints = pPolyLine as IPointCollection;
                // Example: vertices (500.5, 300) and (600, 310) produce
                // [{"x":500.5,"y":300},{"x":600,"y":310}], each number written with
                // double.ToString().
                for (int i = 0; i < pPoints.PointCount; i++)
                {
                    sb.Append("{\"x\":");
                    sb.Append(pPoints.get_Point(i).X.ToString());
                    sb.Append(",\"y\":");
                    sb.Append(pPoints.get_Point(i).Y.ToString());
                    sb.Append("},");
                }

                // Removes the comma after the last object before the closing bracket is appended.
                sb.Remove(sb.Length - 1, 1);
                sb.Append("]");
                return sb.ToString();
            }
            catch (Exception e)
            {
                // The error message is returned as plain text in place of the JSON array.
                return e.Message;
            }
            finally
            {
                // Releases the context held in the field; the field keeps its reference until the
                // next request overwrites it.
                if (pServerContext != null)
                    pServerContext.ReleaseContext();
            }
        }
        /// <summary>
        /// Changes the map service's default map so that it holds the Road_Line layer plus one new
        /// layer, RouteEventSource, built from the table ThemeTableName as route events and colored
        /// by ValueFieldName. Events are placed on Road_Line through a measure locator keyed on
        /// NAMECODE, using the table's 路线代码, 起点桩号 and 止点桩号 columns. Each feature gets its own line
        /// symbol whose color comes from its field value, and the server objects are refreshed so
        /// the map service shows the change. Returns "true" on success or the exception message.
        /// </summary>
        [OperationContract]
        public string MakeTheme(string ThemeTableName, string ValueFieldName)
        {
            // A local context, separate from the pServerContext field, released in this method's
            // finally.
            IServerContext pServerContext = null;
            try
            {
                pServerContext = pSOM.CreateServerContext(m_MapServerName, "MapServer");

                IMapServer2 pMapServer = pServerContext.ServerObject as IMapServer2;
                IMapServerObjects2 pMapServerObjects = pMapServer as IMapServerObjects2;
                IMap pMap = pMapServerObjects.get_Map(pMapServer.DefaultMapName);
                IFeatureClass pRouteFeaClass = null;
                // Walks layers from the last index down because DeleteLayer shifts the indexes of
                // the layers after it; counting down leaves the indexes still to visit unchanged.
                // Every layer not named Road_Line is deleted; if several share that name, the one
                // with the lowest index wins because it is visited last.
                for (int i = pMap.LayerCount - 1; i >= 0; i--)
                {
                    if (pMap.get_Layer(i).Name == "Road_Line")
                        pRouteFeaClass = (pMap.get_Layer(i) as IFeatureLayer).FeatureClass;
                    else
                    {
                        ILayer pLayer = pMap.get_Layer(i);
                        pMap.DeleteLayer(pLayer);
                    }
                }
                // If no layer is named Road_Line, pRouteFeaClass stays null and this throws, so
                // the method returns the exception message after the other layers were already
                // deleted from the map.
                IDataset pDs = pRouteFeaClass as IDataset;
                IName pRouteName = pDs.FullName;
                IRouteLocatorName pRtLocatorName = (pServerContext.CreateObject("esriLocation.RouteMeasureLocatorName")) as IRouteLocatorName;
                pRtLocatorName.RouteFeatureClassName = pRouteName;
                pRtLocatorName.RouteIDFieldName = "NAMECODE";
                // Measures are left in unknown units here, unlike the meters used by the other
                // locators in this class.
                pRtLocatorName.RouteMeasureUnit =ESRI.ArcGIS.esriSystem.esriUnits.esriUnknownUnits;
                pRouteName = pRtLocatorName as IName;
                IRouteLocator2 pRtLocator = pRouteName.Open() as IRouteLocator2;

                // Line event properties tie each row of the theme table to a stretch of route:
                // route id from 路线代码, from and to measures from 起点桩号 and 止点桩号. AddErrorField adds
                // the LOC_ERROR field to the event features for reporting rows that could not be
                // located.
                IRouteEventProperties2 pEventProperties_JC = (IRouteEventProperties2)(pServerContext.CreateObject("esriLocation.RouteMeasureLineProperties"));
                pEventProperties_JC.AddErrorField = true;
                pEventProperties_JC.ErrorFieldName = "LOC_ERROR";
                pEventProperties_JC.EventMeasureUnit = esriUnits.esriUnknownUnits;
                pEventProperties_JC.EventRouteIDFieldName = "路线代码";
                IRouteMeasureLineProperties pMeasureLineProperties = (IRouteMeasureLineProperties)pEventProperties_JC;
                pMeasureLineProperties.FromMeasureFieldName = "起点桩号";
                pMeasureLineProperties.ToMeasureFieldName = "止点桩号";
                // make theme
                ITable pJCTable = ((pRouteFeaClass.FeatureDataset.Workspace as IFeatureWorkspace).OpenTable(ThemeTableName));

                pDs = pJCTable as IDataset;
                IName pEventName = pDs.FullName;
                IRouteEventSourceName pRtEventSourceName = (IRouteEventSourceName)pServerContext.CreateObject("esriLocation.RouteEventSourceName");
                pRtEventSourceName.EventTableName = pEventName;
                pRtEventSourceName.EventProperties = pMeasureLineProperties as IRouteEventProperties;
                pRtEventSourceName.RouteLocatorName = pRtLocatorName;
                pEventName = pRtEventSourceName as IName;
                // Opening the event source name yields a feature class whose shapes are computed
                // from the table rows against the routes; it replaces pRouteFeaClass from here on,
                // so the cursor and field lookup below read events, not roads.
                IRouteEventSource pJCRouteTheme = (IRouteEventSource)pEventName.Open();

                pRouteFeaClass = pJCRouteTheme as IFeatureClass;

                // A unique value renderer on the single field ValueFieldName; with
                // UseDefaultSymbol false, only values added in the loop below get a symbol.
                IUniqueValueRenderer pUniqueValRenderer = pServerContext.CreateObject("esriCarto.UniqueValueRenderer") as IUniqueValueRenderer;
                pUniqueValRenderer.FieldCount = 1;
                pUniqueValRenderer.set_Field(0, ValueFieldName);
                pUniqueValRenderer.UseDefaultSymbol = false;
                // A null filter reads every event feature; recycling false gives each NextFeature
                // call its own feature object, which matters because each one is kept only long
                // enough to read its value.
                IFeatureCursor pFeatCursor = pRouteFeaClass.Search(null, false);
                IFeature pFeat = pFeatCursor.NextFeature();
                // FindField returns -1 if ValueFieldName is not a field of the event class, and
                // get_Value then throws, ending in the exception message.
                int fieldindex = pRouteFeaClass.Fields.FindField(ValueFieldName);
                ISimpleLineSymbol pSField_Symbol;
                double f_val;
                while (pFeat != null)
                {
                    pSField_Symbol = pServerContext.CreateObject("esriDisplay.SimpleLineSymbol") as ISimpleLineSymbol;
                    // Every value is parsed from its string form, so a null or non-numeric value
                    // throws and aborts the whole theme.
                    f_val = double.Parse((pFeat.get_Value(fieldindex)).ToString());

                    // For the field 养护性质 the value is a category code: 5, 7, 8, 10, 11, 12, 13
                    // blue; 4, 6, 9 green; 3 yellow; 1 and 2 orange (255,153,0); anything else
                    // red.
                    if (ValueFieldName == "养护性质")
                    {
                        if (f_val == 5 || f_val == 7 || f_val == 8 || f_val == 10 || f_val == 11 || f_val == 12 || f_val == 13)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(0, 0, 255));
                        else if (f_val == 4 || f_val == 6 || f_val == 9)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(0, 128, 0));
                        else if (f_val == 3)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(255, 255, 0));
                        else if (f_val == 1 || f_val == 2)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(255, 153, 0));
                        else
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(255, 0, 0));
                    }
                    else
                    {
                        // Any other field is treated as a score in bands: below 60 blue, [60,70)
                        // green, [70,80) yellow, [80,90) orange, [90,100] red. Example: 75 falls
                        // in [70,80) and gets RGB (255,255,0). Values above 100 match no branch
                        // and keep the symbol's initial color.
                        if (f_val < 60)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(0, 0, 255));
                        else if (f_val >= 60 && f_val < 70)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(0, 128, 0));
                        else if (f_val >= 70 && f_val < 80)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(255, 255, 0));
                        else if (f_val >= 80 && f_val < 90)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(255, 153, 0));
                        else if (f_val >= 90 && f_val <= 100)
                            pSField_Symbol.Color = (IColor)ADF.Converter.ToRGBColor(pServerContext, Color.FromArgb(255, 0, 0));
                    }
                    // Line width 2 for every value.
                    pSField_Symbol.Width = 2;
                    // The renderer is keyed on the string form of the value, the same string that
                    // was parsed above, with ValueFieldName as the label.
                    pUniqueValRenderer.AddValue((pFeat.get_Value(fieldindex)).ToString(), ValueFieldName, pSField_Symbol as ISymbol);
                    pFeat = pFeatCursor.NextFeature();
                }
                // The new layer wraps the event feature class and takes the renderer through
                // IGeoFeatureLayer, the interface that exposes Renderer.
                IFeatureLayer pDynLayer = (pServerContext.CreateObject("esriCarto.FeatureLayer")) as IFeatureLayer;
                pDynLayer.Name = "RouteEventSource";
                pDynLayer.FeatureClass = pRouteFeaClass;
                (pDynLayer as IGeoFeatureLayer).Renderer = pUniqueValRenderer as IFeatureRenderer;
                pMap.AddLayer(pDynLayer);
                // RefreshServerObjects makes the map server pick up the deleted layers and the
                // added layer on the map it serves.
                pMapServerObjects.RefreshServerObjects();

                // The literal "true" marks success; any other returned text is an error message.
                return "true";
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                // Releases the local context on every path, success or failure.
                if (pServerContext != null)
                    pServerContext.ReleaseContext();
            }
        }

        #region 查询点的技术状况 其中包括路信息，公路等级信息，公路分段信息 x-墨卡托，y-墨卡托 resolution  是地图每象素对应的单位个数
        /// <summary>
        /// Finds the road under a clicked map point and returns its measure, road and clip records,
        /// the clip coming from table JCTableName. The click is widened into a small box, the route
        /// locator identifies routes in it, and only the first hit is used. The RoadMInfo and
        /// RoadInfo constructors receive the locator and context by ref while the context is still
        /// open. Finding nothing leaves the road fields unset with no error; an exception sets
        /// ErrorMessage with the prefix "2:".
        /// </summary>
        [OperationContract]
        public IdentifyResult QueryJCInfo(int roadLayerID, string JCTableName, double mapX, double mapY, double resolution)
        {
            IdentifyResult result = new IdentifyResult();
            try
            {
                // Context and locator go into the shared fields because the constructors below
                // take them by ref.
                pServerContext = pSOM.CreateServerContext(m_MapServerName, "MapServer");
                IMapServer2 pMapServer = pServerContext.ServerObject as IMapServer2;
                IMapServerObjects2 pMapServerObjects = (IMapServerObjects2)pMapServer;
                IMap pMap = pMapServerObjects.get_Map(pMapServer.DefaultMapName);
                IFeatureClass pRouteFeaClass = (pMap.get_Layer(roadLayerID) as IFeatureLayer).FeatureClass;
                IDataset pDs = pRouteFeaClass as IDataset;
                IName pRouteName = pDs.FullName;
                IRouteLocatorName pRtLocatorName = (pServerContext.CreateObject("esriLocation.RouteMeasureLocatorName")) as IRouteLocatorName;
                pRtLocatorName.RouteFeatureClassName = pRouteName;
                pRtLocatorName.RouteIDFieldName = "NAMECODE";
                pRtLocatorName.RouteMeasureUnit = esriUnits.esriMeters;
                pRouteName = pRtLocatorName as IName;
                pRtLocator = pRouteName.Open() as IRouteLocator2;
                IPoint pPoint = (IPoint)pServerContext.CreateObject("esriGeometry.Point");
                pPoint.PutCoords(mapX, mapY);
                IEnvelope pEnv = pPoint.Envelope;
                // The click point's envelope has no size, so it is expanded by 10 × resolution map
                // units; with resolution given as map units per pixel this is a tolerance of about
                // ten pixels. Example: resolution 2.5 gives 25 map units.
                pEnv.Expand(10 * resolution, 10 * resolution, false);
                // Identify returns route locations paired with the route features found inside the
                // box.
                IEnumRouteIdentifyResult pEnumResult = pRtLocator.Identify(pEnv, "");
                pEnumResult.Reset();
                // With no route in the box nothing is filled and the result comes back without an
                // error message.
                if (pEnumResult.Count > 0)
                {
                    IRouteLocation pRtLocation = null;
                    IFeature pResultFeature = null;
                    // Only the first identified location is read, in whatever order the
                    // enumeration yields. It is read as a point measure location, whose Measure
                    // gives the click's position along that route.
                    pEnumResult.Next(out pRtLocation, out pResultFeature);
                    IRouteMeasurePointLocation pLrsLocation = pRtLocation as IRouteMeasurePointLocation;
                    // These constructors run while the context is still open, which they need
                    // since they receive the locator and context by ref.
                    RoadMInfo roadmInfo = new RoadMInfo(pRtLocation.RouteID.ToString(), pLrsLocation.Measure, ref pRtLocator, ref pServerContext);
                    RoadInfo road = new RoadInfo(roadmInfo, m_Conn_Str, ref pRtLocator, ref pServerContext);
                    // This RoadInfo overload receives true and JCTableName; Identify calls it with
                    // false and an empty name.
                    RoadInfo roadClip = new RoadInfo(true, JCTableName, roadmInfo, m_Conn_Str, ref pRtLocator, ref pServerContext);
                    RoadInfo roadCity = new RoadInfo(roadClip.CITY_CODE, roadmInfo.RoadCode, m_Conn_Str);
                    result.RoadM = roadmInfo;
                    result.Road = road;
                    result.RoadClip = roadClip;
                }
            }
            catch (Exception ex)
            {
                // "2:" marks a failure of the lookup itself; Identify uses "1:" for its data
                // generation step.
                result.ErrorMessage = "2:" + ex.Message;
            }
            finally
            {
                if (pServerContext != null)
                    pServerContext.ReleaseContext();
            }
            return result;
        }
        /// <summary>
        /// Same point lookup as QueryJCInfo, without a clip table, that also returns the road's
        /// city record. When the road found differs from m_Current_RoadCode it runs
        /// RENVOTOR.Create_GIS_Caluate_Data for that road and maintenance region, then restarts the
        /// map service. Errors in that step are reported with prefix "1:" while the road data is
        /// still returned; errors in the lookup use "2:".
        /// </summary>
        [OperationContract]
        public IdentifyResult Identify(int roadLayerID, double mapX, double mapY, double resolution)
        {
            IdentifyResult result = new IdentifyResult();
            try
            {
                pServerContext = pSOM.CreateServerContext(m_MapServerName, "MapServer");
                IMapServer2 pMapServer = pServerContext.ServerObject as IMapServer2;
                IMapServerObjects2 pMapServerObjects = (IMapServerObjects2)pMapServer;
                IMap pMap = pMapServerObjects.get_Map(pMapServer.DefaultMapName);
                IFeatureClass pRouteFeaClass = (pMap.get_Layer(roadLayerID) as IFeatureLayer).FeatureClass;
                IDataset pDs = pRouteFeaClass as IDataset;
                IName pRouteName = pDs.FullName;
                IRouteLocatorName pRtLocatorName = (pServerContext.CreateObject("esriLocation.RouteMeasureLocatorName")) as IRouteLocatorName;
                pRtLocatorName.RouteFeatureClassName = pRouteName;
                pRtLocatorName.RouteIDFieldName = "NAMECODE";
                pRtLocatorName.RouteMeasureUnit = esriUnits.esriMeters;
                pRouteName = pRtLocatorName as IName;
                pRtLocator = pRouteName.Open() as IRouteLocator2;
                IPoint pPoint = (IPoint)pServerContext.CreateObject("esriGeometry.Point");
                pPoint.PutCoords(mapX, mapY);
                IEnvelope pEnv = pPoint.Envelope;
                pEnv.Expand(10 * resolution, 10 * resolution, false);
                IEnumRouteIdentifyResult pEnumResult = pRtLocator.Identify(pEnv, "");
                pEnumResult.Reset();
                if (pEnumResult.Count > 0)
                {
                    IRouteLocation pRtLocation = null;
                    IFeature pResultFeature = null;
                    pEnumResult.Next(out pRtLocation, out pResultFeature);
                    IRouteMeasurePointLocation pLrsLocation = pRtLocation as IRouteMeasurePointLocation;
                    RoadMInfo roadmInfo = new RoadMInfo(pRtLocation.RouteID.ToString(), pLrsLocation.Measure, ref pRtLocator, ref pServerContext);
                    RoadInfo road = new RoadInfo(roadmInfo, m_Conn_Str, ref pRtLocator, ref pServerContext);
                    // Same clip overload as QueryJCInfo, with false and an empty table name.
                    RoadInfo roadClip = new RoadInfo(false, "", roadmInfo, m_Conn_Str, ref pRtLocator, ref pServerContext);
                    RoadInfo roadCity = new RoadInfo(roadClip.CITY_CODE, roadmInfo.RoadCode, m_Conn_Str);
                    // The context is released here, before the data step and the service restart,
                    // and the field set to null so finally does not release it a second time.
                    pServerContext.ReleaseContext();
                    pServerContext = null;
                    // Runs the step when no road has been processed yet or the road differs.
                    // Example: clicks on G1, G1, then S2 run it for the first and third clicks
                    // only.
                    if (m_Current_RoadCode == "" || m_Current_RoadCode != road.CODE)
                    {
                        #region 生成计算数据
                        try
                        {
                            using (OracleConnection Conn = new OracleConnection(m_Conn_Str))
                            {
                                Conn.Open();
                                OracleCommand Cmd = new OracleCommand();
                                Cmd.Connection = Conn;
                                // The procedure gets the road code and
                                // roadClip.MaintenanceEnterpriseID as region code; ExecuteNonQuery
                                // throws on a database error, which the catch below records.
                                Cmd.CommandText = "RENVOTOR.Create_GIS_Caluate_Data";
                                Cmd.CommandType = CommandType.StoredProcedure;
                                Cmd.Parameters.Add("ROADCODE",OracleType.VarChar).Value = road.CODE;
                                Cmd.Parameters.Add("REGIONCODE", OracleType.VarChar).Value = roadClip.MaintenanceEnterpriseID;
                                Cmd.ExecuteNonQuery();
                            }
                            // The code is recorded after the procedure succeeds and before the
                            // restart, so a failed restart is not retried on the next click on the
                            // same road, while a failed procedure is.
                            m_Current_RoadCode = road.CODE;
                            // RestartMapServer returns the literal 成功 on success and otherwise the
                            // exception message, which is reported with prefix "1:".
                            string restarted = RestartMapServer();
                            if (restarted != "成功")
                                result.ErrorMessage = "1:" + restarted;
                        }
                        catch (Exception ex)
                        {
                            // A failure here is recorded without aborting; the road data below is
                            // still returned.
                            result.ErrorMessage = "1:" + ex.Message;
                        }
                        #endregion
                    }


                    // Identify alone sets RoadCity; QueryJCInfo leaves it unset.
                    result.RoadM = roadmInfo;
                    result.Road = road;
                    result.RoadClip = roadClip;
                    result.RoadCity = roadCity;
                }
            }
            catch (Exception ex)
            {
                // A lookup failure overwrites any "1:" message set earlier.
                result.ErrorMessage = "2:" + ex.Message;
            }
            finally
            {
                if (pServerContext != null)
                    pServerContext.ReleaseContext();
            }
            return result;
        }

        #endregion


        #region 写入主表方法表字段

        /// <summary>
        /// Serializable container returned by GetRoadType: pavement type segments and distinct
        /// route codes, each split into three lists by the first letter of the route code, G, S or
        /// X.
        /// </summary>
        [DataContract]
        [KnownType(typeof(RoadType))]
        public class RoadTypeList
        {
            /// <summary>
            /// Backing fields for the six DataMember properties; the properties, not these fields,
            /// form the data contract.
            /// </summary>
            List<RoadType> _GRoadList;
            List<RoadType> _SRoadList;
            List<RoadType> _XRoadList;
            List<RoadTypeLine> _GRoadLine;
            List<RoadTypeLine> _SRoadLine;
            List<RoadTypeLine> _XRoadLine;
            /// <summary>
            /// Segments whose route code starts with G; the S and X lists below follow the same
            /// rule.
            /// </summary>
            [DataMember]
            public List<RoadType> GRoadList
            {
                set { _GRoadList = value; }
                get
                {
                    return _GRoadList;
                }
            }
            [DataMember]
            public List<RoadType> SRoadList
            {
                set { _SRoadList = value; }
                get
                {
                    return _SRoadList;
                }
            }

            [DataMember]
            public List<RoadType> XRoadList
            {
                set { _XRoadList = value; }
                get
                {
                    return _XRoadList;
                }
            }
            /// <summary>
            /// Distinct route codes starting with G, filled from the second query of GetRoadType.
            /// </summary>
            [DataMember]
            public List<RoadTypeLine> GRoadLine
            {
                set { _GRoadLine = value; }
                get
                {
                    return _GRoadLine;
                }
            }
            [DataMember]
            public List<RoadTypeLine> SRoadLine
            {
                set { _SRoadLine = value; }
                get
                {
                    return _SRoadLine;
                }
            }

            [DataMember]
            public List<RoadTypeLine> XRoadLine
            {
                set { _XRoadLine = value; }
                get
                {
                    return _XRoadLine;
                }
            }


            /// <summary>
            /// Creates all six lists empty so GetRoadType can Add without null checks.
            /// DataContractSerializer does not run this constructor when deserializing, so a
            /// received instance holds only the lists the sender included.
            /// </summary>
            public RoadTypeList()
            {
                this.GRoadList = new List<RoadType>();
                this.SRoadList = new List<RoadType>();
                this.XRoadList = new List<RoadType>();
                this.GRoadLine = new List<RoadTypeLine>();
                this.SRoadLine = new List<RoadTypeLine>();
                this.XRoadLine = new List<RoadTypeLine>();

            }

        }
        /// <summary>
        /// Refills the gis_show_temp rows for one client and show type with the 路面技术等级 segments of
        /// RoadCode lying strictly inside (StartM, EndM). It deletes the old rows, then copies the
        /// matching rows, returning "1" when both statements ran or the first error message. Each
        /// statement runs on its own connection with no shared transaction, so a failed insert
        /// leaves the rows already deleted.
        /// </summary>
        [OperationContract]
        public string UpdateShowLayer(string ShowType, string ClientIP, double StartM, double EndM, string RoadCode)
        {
            string ResultStr, SqlCmd;
            // The delete is scoped by both SHOWTYPE and CLIENTIP, so other clients' and other show
            // types' rows stay.
            SqlCmd = "delete from gis_show_temp where SHOWTYPE=:SHOWTYPE and CLIENTIP=:CLIENTIP";
            ResultStr = ExtSQL(SqlCmd,
                new OracleParameter("SHOWTYPE", (object)ShowType ?? DBNull.Value),
                new OracleParameter("CLIENTIP", (object)ClientIP ?? DBNull.Value));
            // Stops after a failed delete, so no insert runs on top of rows that were not cleared.
            if (ResultStr != "1")
                return ResultStr;
            // rownum numbers the copied rows from 1 as objectid; 技术等级代码 and 技术等级 land in NOTE_1
            // and NOTE_2. Both bounds are strict: with StartM 10 and EndM 20, a segment 12–18 is
            // copied, while 10–15 and 15–20 are not.
            SqlCmd = "insert into gis_show_temp(objectid,ID,路线代码,起点桩号,止点桩号,NOTE_1,NOTE_2,CLIENTIP,SHOWTYPE) (select "
                    + " rownum objectid,ID,路线代码,起点桩号,止点桩号,技术等级代码,技术等级,:CLIENTIP,:SHOWTYPE"
                    + " from 路面技术等级 where 路线代码=:ROADCODE and 起点桩号>:STARTM and 止点桩号<:ENDM)";
            // Parameters are matched by their names in the statement; null strings are sent as
            // DBNull, and an = comparison with NULL matches no row, so nothing is inserted.
            ResultStr = ExtSQL(SqlCmd,
                new OracleParameter("CLIENTIP", (object)ClientIP ?? DBNull.Value),
                new OracleParameter("SHOWTYPE", (object)ShowType ?? DBNull.Value),
                new OracleParameter("ROADCODE", (object)RoadCode ?? DBNull.Value),
                new OracleParameter("STARTM", StartM),
                new OracleParameter("ENDM", EndM));
            return ResultStr;
        }

        /// <summary>
        /// Runs a caller-supplied delete and insert on gis_show_temp, in that order, after checking
        /// the shape of both statements. Returns "1" when both succeed, the first error message
        /// otherwise, or a fixed message when either statement fails the check.
        /// </summary>
        [OperationContract]
        public string UpdateShowDate(string insertSQL, string deleteSQL)
        {
            string Result = "1";
            // Each pattern requires the text to start, after optional spaces, with delete from or
            // insert into gis_show_temp followed by a word boundary, in any letter case, and to
            // contain no semicolon. Example: "DELETE FROM gis_show_temp where x=1" passes, "delete
            // from gis_show_temp2" fails at the boundary, and any text holding ';' fails. A null
            // argument makes Regex.IsMatch throw ArgumentNullException.
            if (!Regex.IsMatch(deleteSQL, @"^\s*delete\s+from\s+gis_show_temp\b[^;]*$", RegexOptions.IgnoreCase)
                || !Regex.IsMatch(insertSQL, @"^\s*insert\s+into\s+gis_show_temp\b[^;]*$", RegexOptions.IgnoreCase))
                return "只能删除和插入gis_show_temp的数据";
            // The delete runs first; if it fails, its message is returned and the insert is not
            // run.
            Result = ExtSQL(deleteSQL);
            if (Result != "1")
                return Result;
            return ExtSQL(insertSQL);
        }
        #endregion
        #region 程序方法
        /// <summary>
        /// Stops and starts the map service through the server admin interface, then opens a new
        /// server connection and replaces pSOM so later contexts come from it. Returns the literal
        /// 成功 on success or the exception message; a failure after StopConfiguration leaves the
        /// service in whatever state it reached.
        /// </summary>
        string RestartMapServer()
        {
            IGISServerConnection pGISConn = null;
            IServerObjectAdmin4 pServerAdmin = null;
            IServerObjectConfiguration3 pConfig = null;
            try
            {
                pGISConn = new GISServerConnectionClass();
                // Admin access goes through a GISServerConnection to the local machine, separate
                // from the AGSServerConnection used to create contexts.
                pGISConn.Connect("localhost");
                pServerAdmin = (IServerObjectAdmin4)pGISConn.ServerObjectAdmin;
                pConfig = (IServerObjectConfiguration3)pServerAdmin.GetConfiguration(m_MapServerName, "MapServer");
                pServerAdmin.StopConfiguration(m_MapServerName, "MapServer");
                pServerAdmin.StartConfiguration(m_MapServerName, "MapServer");
                ADF.Identity id1 = new Identity("ArcGISWebServices", System.Web.Configuration.WebConfigurationManager.AppSettings["AGSPassword"], "");
                AGSServerConnection Conn = new AGSServerConnection("localhost", id1);
                Conn.Connect();
                // The object manager is replaced with one from a fresh connection using the same
                // identity and password setting as the constructor.
                pSOM = Conn.ServerObjectManager;
                return "成功";
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                pGISConn = null;
                pServerAdmin = null;
                pConfig = null;
            }
        }
        /// <summary>
        /// Runs a query on a new connection and returns all rows in a DataTable; the SQL text is
        /// executed as passed in. A failure while filling is first appended, with the SQL text, to
        /// a file named by the current long date, then rethrown.
        /// </summary>
        private DataTable GetDataTable(string SQLCmd)
        {
            DataTable dt = new DataTable();
            using (OracleConnection Conn = new OracleConnection(m_Conn_Str))
            {
                using (OracleDataAdapter Adt = new OracleDataAdapter(SQLCmd, Conn))
                {
                    // Open sits outside the try, so a connection error propagates without being
                    // logged.
                    Conn.Open();
                    try
                    {
                        Adt.Fill(dt);
                        return dt;
                    }
                    catch (Exception ex)
                    {
                        // The file name is the current date in the server's long date format, so
                        // one file collects a day's failures; the bare throw keeps the original
                        // stack trace.
                        System.IO.File.AppendAllText("d:\\" + System.DateTime.Now.ToLongDateString(), SQLCmd + "====" + ex.ToString());
                        throw;
                    }

                }
            }
        }
        /// <summary>
        /// 执行SQL(update,delete,insert)，成功返回"1"，失败返回错误信息。
        /// </summary>
        /// <param name="SQLCmd"></param>
        /// <param name="parms">参数</param>
        /// <returns>成功返回"1"，否则为错误信息</returns>
        private string ExtSQL(string SQLCmd, params OracleParameter[] parms)
        {

            // A fresh connection and command for each call; the using blocks dispose both on every
            // exit path.
            using (OracleConnection Conn = new OracleConnection(m_Conn_Str))
            {
                using (OracleCommand Cmd = new OracleCommand())
                {
                    Conn.Open();
                    Cmd.Connection = Conn;
                    Cmd.CommandText = SQLCmd;
                    // Each parameter is attached to this command, and an OracleParameter can
                    // belong to only one collection at a time, so callers pass newly created
                    // parameters on every call.
                    foreach (OracleParameter parm in parms)
                    {
                        Cmd.Parameters.Add(parm);
                    }
                    // Only execution errors become a returned message; an exception from Open is
                    // not caught and reaches the caller.
                    try
                    {
                        Cmd.ExecuteNonQuery();
                        // "1" is the success marker every caller compares against; it is returned
                        // whatever the affected row count, including zero.
                        return "1";
                    }
                    catch (Exception ex)
                    {
                        return ex.Message;
                    }
                }
            }
        }
        #endregion

        #region 路面技术状况传值
        //获取路面技术状况配置信息
        [OperationContract]
        public List<RoadLevel> GetRoadLevelConfig()
        {
            // Reads every row of 交通量参数 and maps each to a RoadLevel; an empty table gives an empty
            // list.
            string SQLCmd = "select * from 交通量参数";
            List<RoadLevel> list = new List<RoadLevel>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadLevel(dt.Rows[i]));
            }
            return list;
        }
        //获取公路等级全部数据全部公路
        [OperationContract]
        public RoadList GetRoadList(string whereString)
        {

            // whereString is appended verbatim after the table name, so it must be empty or start
            // with its own where clause. Each row carries the parent region name from a scalar
            // subquery on 行政区; ordering by 路线代码 then 起点桩号 keeps each route's segments in station
            // order within each list.
            string SQLCmd = "select OBJECTID,ID,路线代码,路线名称,起点桩号,起点地名,止点桩号,止点地名,晴雨通车里程,涵洞数量,行政区代码,行政区名称,地图起点桩号,地图止点桩号,路况起点桩号,路况止点桩号,上级行政区代码,(select 名称 from 行政区 where 代码=上级行政区代码) as 上级行政区名称 from GIS_ROADINFO   " +
                                                whereString + " order by 路线代码,起点桩号";
            DataTable dt = GetDataTable(SQLCmd);
            RoadList RoadList = new RoadList();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Road road = new Road(dt.Rows[i]);
                // The upper-cased first letter of 路线代码 picks the G, S or X list; other letters are
                // dropped, and an empty code makes Substring throw. Example: "s203" goes to
                // SRoadList.
                if (road.路线代码.Substring(0, 1).ToUpper() == "G")
                {
                    RoadList.GRoadList.Add(road);
                }
                else if (road.路线代码.Substring(0, 1).ToUpper() == "S")
                {
                    RoadList.SRoadList.Add(road);
                
                }
                else if (road.路线代码.Substring(0, 1).ToUpper() == "X")
                {
                    RoadList.XRoadList.Add(road);

                }
            }
            //获取公路等级全部数据全部公路名称
            SQLCmd = "select distinct 路线名称,路线代码 from GIS_ROADINFO order by 路线代码";
            // This query and the next ignore whereString and read every route in GIS_ROADINFO.
            dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                RoadLine roadLine = new RoadLine(dt.Rows[i]);
                if (roadLine.路线代码.Substring(0, 1).ToUpper() == "G")
                {
                    RoadList.GRoadLine.Add(roadLine);
                }
                else if (roadLine.路线代码.Substring(0, 1).ToUpper() == "S")
                {
                    RoadList.SRoadLine.Add(roadLine);

                }
                else if (roadLine.路线代码.Substring(0, 1).ToUpper() == "X")
                {
                    RoadList.XRoadLine.Add(roadLine);

                }
            
            }
            //获取公路等级全部数据全部市级
            SQLCmd = "select distinct  路线代码,上级行政区代码,(select 名称 from 行政区 where 代码=上级行政区代码) as 上级行政区名称 from GIS_ROADINFO   order by 路线代码 ";
            // Distinct pairs of route and parent region, so a route that spans several parent
            // regions appears once per region.
            dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                RoadSJXZQ roadSJXZQName = new RoadSJXZQ(dt.Rows[i]);
                if (roadSJXZQName.路线代码.Substring(0, 1).ToUpper() == "G")
                {
                    RoadList.GRoadSJXZQ.Add(roadSJXZQName);
                }
                else if (roadSJXZQName.路线代码.Substring(0, 1).ToUpper() == "S")
                {
                    RoadList.SRoadSJXZQ.Add(roadSJXZQName);

                }
                else if (roadSJXZQName.路线代码.Substring(0, 1).ToUpper() == "X")
                {
                    RoadList.XRoadSJXZQ.Add(roadSJXZQName);

                }
            }
            return RoadList;
        }
        //获取技术等级配置信息
        [OperationContract]
        public List<Road> GetRoadAllConfig(string str)
        {
            // Restricts to G, S and X route codes and then ANDs str, which therefore has to be a
            // non-empty predicate. Rows are ordered by 行政区代码, then route code and start station.
            string SQLCmd = "select OBJECTID,ID,路线代码,路线名称,起点桩号,起点地名,止点桩号,止点地名,晴雨通车里程,涵洞数量,行政区代码,行政区名称,地图起点桩号,地图止点桩号,路况起点桩号,路况止点桩号,上级行政区代码,(select 名称 from 行政区 where 代码=上级行政区代码) as 上级行政区名称 from GIS_ROADINFO where  ( 路线代码 like 'G%' or 路线代码 like 'S%' or 路线代码 like 'X%') and    " + str + " order by 行政区代码,路线代码,起点桩号";
            List<Road> list = new List<Road>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Road(dt.Rows[i]));
            }
            return list;
        }
        //路面类型
        [OperationContract]
        public RoadTypeList GetRoadType(string whereString)
        {

            // whereString is appended verbatim, so it must be empty or begin with where.
            string SQLCmd = "select ID,路线代码,起点桩号,止点桩号,路面类型代码,路面类型 from 路面类型 " +
                                                whereString;
            DataTable dt = GetDataTable(SQLCmd);
            RoadTypeList RoadList = new RoadTypeList();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                RoadType road = new RoadType(dt.Rows[i]);
                string roadstr = road.路线代码.ToString();
                // Classification by the upper-cased first letter of 路线代码, as in GetRoadList.
                if (roadstr.Substring(0, 1).ToUpper() == "G")
                {
                    RoadList.GRoadList.Add(road);
                }
                else if (road.路线代码.Substring(0, 1).ToUpper() == "S")
                {
                    RoadList.SRoadList.Add(road);

                }
                else if (road.路线代码.Substring(0, 1).ToUpper() == "X")
                {
                    RoadList.XRoadList.Add(road);

                }
            }
            //获取公路等级全部数据全部公路名称
            SQLCmd = "select distinct 路线代码 from 路面类型";
            // The route code list ignores whereString and holds each distinct code found in 路面类型
            // once.
            dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                RoadTypeLine road = new RoadTypeLine(dt.Rows[i]);
                string roadstr = road.路线代码.ToString();
                if (roadstr.Substring(0, 1).ToUpper() == "G")
                {
                    RoadList.GRoadLine.Add(road);
                }
                else if (roadstr.Substring(0, 1).ToUpper() == "S")
                {
                    RoadList.SRoadLine.Add(road);

                }
                else if (roadstr.Substring(0, 1).ToUpper() == "X")
                {
                    RoadList.XRoadLine.Add(road);

                }

            }
            return RoadList;
        }
        //行政区化传值
        [OperationContract]
        public List<AdministrationGreen> GetAdministrationGreenConfig(string whereString)
        {
            // whereString follows where with no space, so it must begin with a space or an opening
            // parenthesis; for example " 1=1" yields where 1=1.
            string SQLCmd = "select * from 行政区化 where" + whereString;
            List<AdministrationGreen> list = new List<AdministrationGreen>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new AdministrationGreen(dt.Rows[i]));
            }
            return list;
        }
        //路面及服务管理图页面传值
        [OperationContract]
        public CoverageList GetCoverageListConfig(string whereString)
        {

            // whereString follows the closing parenthesis of the prefix filter directly, so it
            // must be empty or begin with and/or. Rows are ordered by 路线代码.
            string SQLCmd = "select OBJECTID,ID,路线代码,路线名称,起点桩号,起点地名,止点桩号,止点地名,晴雨通车里程,涵洞数量,行政区代码,行政区名称,地图起点桩号,地图止点桩号,路况起点桩号,路况止点桩号,上级行政区代码,(select 名称 from 行政区 where 代码=上级行政区代码) as 上级行政区名称 from GIS_ROADINFO where  (路线代码 like 'G%' or 路线代码 like 'S%' or 路线代码 like 'X%')  " +
                                                whereString + " order by 路线代码";
            DataTable dt = GetDataTable(SQLCmd);
            CoverageList coverageList = new CoverageList();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Road road = new Road(dt.Rows[i]);
                // The third and fourth characters of the region code select one of fourteen lists,
                // 01 to 14, and the fifth and sixth must not be 00. Example: 210102 gives 01 and
                // 02 and goes to SYRoadList; 210100 is dropped for its 00 and 211502 for its 15. A
                // code shorter than six characters makes Substring throw.
                if (road.行政区代码.Substring(2, 2).ToUpper() == "01" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.SYRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "02" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.DLRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "03" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.ASRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "04" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.FSRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "05" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.BXRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "06" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.DDRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "07" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.JZRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "08" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.YKRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "09" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.FXRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "10" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.LYRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "11" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.PJRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "12" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.TLRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "13" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.CYRoadList.Add(road);
                }
                else if (road.行政区代码.Substring(2, 2).ToUpper() == "14" && road.行政区代码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.HLDRoadList.Add(road);
                }
            }
            //获取公路等级全部数据全部公路名称
            SQLCmd = "select distinct 行政编码,行政区名称,市级,省级 from 行政区化 order by 行政编码";
            // Every distinct region row, ignoring whereString, sorted by 行政编码.
            dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                AdministrationGreen roadLine = new AdministrationGreen(dt.Rows[i]);
                // Same two-digit rule applied to 行政编码, filling the RoadLine lists instead of the
                // road lists.
                if (roadLine.行政编码.Substring(2, 2).ToUpper() == "01" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.SYRoadLine.Add(roadLine);
                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "02" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.DLRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "03" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.ASRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "04" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.FSRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "05" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.BXRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "06" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.DDRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "07" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.JZRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "08" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.YKRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "09" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.FXRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "10" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.LYRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "11" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.PJRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "12" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.TLRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "13" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.CYRoadLine.Add(roadLine);

                }
                else if (roadLine.行政编码.Substring(2, 2).ToUpper() == "14" && roadLine.行政编码.Substring(4, 2).ToUpper() != "00")
                {
                    coverageList.HLDRoadLine.Add(roadLine);

                }

            }
            return coverageList;
        }
        //路面结构
        [OperationContract]
        public List<RoadStruct> GetRoadStructConfig(string whereJT)
        {

            // whereJT follows where 1=1 and, so it must be a non-empty predicate; the readers
            // below with this shape share that contract and map each row through their type's
            // DataRow constructor.
            string SQLCmd = "select  *  from GIS_路面结构 where 1=1 and " + whereJT;
            List<RoadStruct> list = new List<RoadStruct>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadStruct(dt.Rows[i]));
            }
            return list;
        }
        //路面宽度
        [OperationContract]
        public List<RoadWidth> GetRoadWidthConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面宽度 where 1=1 and " + whereJT;
            List<RoadWidth> list = new List<RoadWidth>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadWidth(dt.Rows[i]));
            }
            return list;
        }
        [OperationContract]
        public List<AdministrationGreen> GetRegional(string whereString)
        {
            List<AdministrationGreen> list = new List<AdministrationGreen>();
            // Unlike GetAdministrationGreenConfig, whereString is appended after spaces and must
            // carry its own where, or be empty to read every row.
            string SQLCmd = "select * from 行政区化  " + whereString;
            System.Data.DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                AdministrationGreen AdministrationGreen = new AdministrationGreen(dt.Rows[i]);
                list.Add(AdministrationGreen);
            }
            return list;
        }
        //景观图片

        [OperationContract]
        public List<LandscapeImage> GetLandscapeImageConfig(string 起点桩号, string 止点桩号, string 路线代码, string Year)
        {
            // Counts the rows read so the loop can stop at 6000.
            int i = 0;
            // 桩号 is stored as text such as K12+345; removing K and turning + into . gives 12.345,
            // which TO_NUMBER reads with format 999999.990. The same expression filters the range
            // :STARTM to :ENDM inclusive and orders the rows.
            string SQLCmd = @"  SELECT 图片名称1,
                                                     TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'), '999999.990')
                                                        AS 桩号
                                                FROM 景观图片
                                               WHERE     TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'),
                                                                    '999999.990') >= :STARTM
                                                     AND TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'),
                                                                    '999999.990') <= :ENDM
                                                     AND 路线代码 = :ROADCODE
                                                     AND 年份 = :YEAR
                                            ORDER BY TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'), '999999.990')";

            List<LandscapeImage> list = new List<LandscapeImage>();
            using (OracleConnection Conn = new OracleConnection(m_Conn_Str))
            {

                OracleCommand myCommand = new OracleCommand(SQLCmd, Conn);
                // The stations arrive as strings and are compared with numbers in SQL; null
                // arguments become DBNull, and a comparison with NULL matches no row, so the list
                // comes back empty.
                myCommand.Parameters.Add(new OracleParameter("STARTM", (object)起点桩号 ?? DBNull.Value));
                myCommand.Parameters.Add(new OracleParameter("ENDM", (object)止点桩号 ?? DBNull.Value));
                myCommand.Parameters.Add(new OracleParameter("ROADCODE", (object)路线代码 ?? DBNull.Value));
                myCommand.Parameters.Add(new OracleParameter("YEAR", (object)Year ?? DBNull.Value));
                Conn.Open();
                // The reader's using block sits inside the connection's, so the reader is disposed
                // before the connection closes.
                using (OracleDataReader myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        i++;
                        LandscapeImage LandscapeImage = new LandscapeImage();
                        // Column 0 is the picture name and column 1 the converted station, written
                        // back as text.
                        LandscapeImage.图片名称1 = myReader.GetString(0);
                        LandscapeImage.桩号 = myReader.GetFloat(1).ToString();
                        list.Add(LandscapeImage);

                        // At most 6000 pictures are returned; rows beyond that are left unread.
                        if (i == 6000)
                        {
                            break;
                        }
                    }

                }

            }
            return list;
        }

        //路面图片
        [OperationContract]
        public List<RoadImage> GetRoadImageConfig(string 起点桩号, string 止点桩号, string 路线代码, string strYear)
        {
            // Same query shape and 6000-row cap as GetLandscapeImageConfig, reading 路面图片 with
            // picture name column 图片名称.
            string SQLCmd = @"  SELECT 图片名称,
                                     TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'), '999999.990')
                                        AS 桩号
                                FROM 路面图片
                               WHERE     TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'),
                                                    '999999.990') >= :STARTM
                                     AND TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'),
                                                    '999999.990') <= :ENDM
                                     AND 路线代码 = :ROADCODE
                                     AND 年份=:YEAR   
                            ORDER BY TO_NUMBER (REPLACE (REPLACE (桩号, 'K'), '+', '.'), '999999.990')";
            List<RoadImage> list = new List<RoadImage>();
            using (OracleConnection Conn = new OracleConnection(m_Conn_Str))
            {
                int i = 0;
                OracleCommand myCommand = new OracleCommand(SQLCmd, Conn);
                myCommand.Parameters.Add(new OracleParameter("STARTM", (object)起点桩号 ?? DBNull.Value));
                myCommand.Parameters.Add(new OracleParameter("ENDM", (object)止点桩号 ?? DBNull.Value));
                myCommand.Parameters.Add(new OracleParameter("ROADCODE", (object)路线代码 ?? DBNull.Value));
                myCommand.Parameters.Add(new OracleParameter("YEAR", (object)strYear ?? DBNull.Value));
                Conn.Open();
                using (OracleDataReader myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        i++;
                        RoadImage RoadImage = new RoadImage();
                        RoadImage.图片名称 = myReader.GetString(0);
                        RoadImage.桩号 = myReader.GetFloat(1).ToString();
                        list.Add(RoadImage);
                        if (i == 6000)
                        {
                            break;
                        }

                    }

                }

            }
            return list;
        }


        #endregion
        #region 综合评定传值
        [OperationContract]
        public List<Statistics> GetStatisticsConfig()
        {
            // Every row of 评价参数表, unfiltered, as Statistics objects.
            string SQLCmd = "select * from 评价参数表";
            List<Statistics> list = new List<Statistics>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Statistics(dt.Rows[i]));
            }
            return list;
        }
        //交通量观测点
        [OperationContract]
        public List<RoadObserve> GeRoadObserveConfig(string whereTJ)
        {
            // Observation points from GIS_交通量观测点; whereTJ follows where 1=1 and, so it must be a
            // non-empty predicate.
            string SQLCmd = "select  *  from GIS_交通量观测点 where 1=1 and " + whereTJ;
            List<RoadObserve> list = new List<RoadObserve>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadObserve(dt.Rows[i]));
            }
            return list;
        }
        //pqi
        [OperationContract]
        public List<PQIInfo> GetPQIInfoConfig(string whereJT)
        {
            List<PQIInfo> list = new List<PQIInfo>();
            // PQI rows are joined to 行政区化 on 行政区划 = 行政编码, so rows without a matching region are
            // left out, and whereJT can filter on columns of either table.
            string SQLCmd = "select * from GIS_CALUATE_PQI,行政区化 where 行政区划=行政编码 and " + whereJT;
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new PQIInfo(dt.Rows[i]));
            }
            return list;
        }
        //rqi
        [OperationContract]
        public List<RQIInfo> GetRQIInfoConfig(string whereJT)
        {
            List<RQIInfo> list = new List<RQIInfo>();
            string SQLCmd = "select * from GIS_CALUATE_RQI,行政区化 where 行政区划=行政编码 and " + whereJT;
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RQIInfo(dt.Rows[i]));
            }
            return list;
        }

        //pci
        [OperationContract]
        public List<PCIInfo> GetPCIInfoConfig(string whereJT)
        {
            List<PCIInfo> list = new List<PCIInfo>();
            // Same join as PQI, and also ordered by 起点桩号.
            string SQLCmd = "select * from GIS_CALUATE_PCI,行政区化 where 行政区划=行政编码 and " + whereJT+" order by 起点桩号";
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new PCIInfo(dt.Rows[i]));
            }
            return list;
        }
        //PSSI 2013改版
        [OperationContract]
        public List<PSSIInfo> GetPSSIInfoConfig(string whereJT)
        {
            // PSSI joins on 行政区代码 rather than 行政区划.
            string SQLCmd = "select * from GIS_CALUATE_PSSI,行政区化 where 行政区代码=行政编码 and " + whereJT;
            List<PSSIInfo> list = new List<PSSIInfo>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new PSSIInfo(dt.Rows[i]));
            }
            return list;
        }
        //DR
        [OperationContract]
        public List<DRInfo> GetDRInfoConfig(string whereJT)
        {
            List<DRInfo> list = new List<DRInfo>();
            // DR, and IRI below, use the 行政区划 join of PQI.
            string SQLCmd = "select * from GIS_CALUATE_DR,行政区化 where 行政区划=行政编码  and " + whereJT;
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new DRInfo(dt.Rows[i]));
            }
            return list;
        }
        //IRI
        [OperationContract]
        public List<IRIInfo> GetIRIInfoConfig(string whereJT)
        {
            List<IRIInfo> list = new List<IRIInfo>();
            string SQLCmd = "select * from GIS_CALUATE_IRI,行政区化 where 行政区划=行政编码  and " + whereJT;
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new IRIInfo(dt.Rows[i]));
            }
            return list;
        }
        #endregion
        #region 路面养护管理页面传值
        //GBM工程及文明样板路
        [OperationContract]
        public List<Civilization> GetCivilizationConfig(string whereJT)
        {

            // Most readers from here on select every column of one GIS_ table filtered by whereJT
            // after where 1=1 and, returning rows in database order unless an order by is added;
            // GetServicesConfig takes no filter.
            string SQLCmd = "select * from GIS_GBM工程及文明样板路 where 1=1 and " + whereJT;
            List<Civilization> list = new List<Civilization>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Civilization(dt.Rows[i]));
            }
            return list;
        }
        //车道特征
        [OperationContract]
        public List<Features> GetFeaturesConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_车道特征 where 1=1 and " + whereJT;
            List<Features> list = new List<Features>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Features(dt.Rows[i]));
            }
            return list;
        }
        //城管路段
        [OperationContract]
        public List<Sections> GetSectionsConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_城管路段 where 1=1 and " + whereJT;
            List<Sections> list = new List<Sections>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Sections(dt.Rows[i]));
            }
            return list;
        }
        //公路服务水平
        [OperationContract]
        public List<global::Services> GetServicesConfig()
        {
            // global:: picks the Services type of the global namespace; inside namespace
            // GISServices the bare name would resolve to the namespace GISServices.Services first.
            // This reader returns the whole table.
            string SQLCmd = "select * from GIS_公路服务水平";
            List<global::Services> list = new List<global::Services>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new global::Services(dt.Rows[i]));
            }
            return list;
        }
        //公路列养情况
        [OperationContract]
        public List<Situation> GetSituationConfig(string whereJT)
        {

            // Rows are ordered by 起点桩号.
            string SQLCmd = "select * from GIS_公路列养情况  where 1=1 and " + whereJT + " order by 起点桩号";
            List<Situation> list = new List<Situation>();
            DataTable dt = GetDataTable(SQLCmd);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Situation(dt.Rows[i]));
            }
            return list;
        }
        //公路沿线地物
        [OperationContract]
        public List<Feature> GetFeatureConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_公路沿线地物   where 1=1 and " + whereJT;
            List<Feature> list = new List<Feature>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Feature(dt.Rows[i]));
            }
            return list;
        }
        //公路沿线地形
        [OperationContract]
        public List<Terrain> GetTerrainConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_公路沿线地形  where 1=1 and " + whereJT;
            List<Terrain> list = new List<Terrain>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Terrain(dt.Rows[i]));
            }
            return list;
        }
        //公路养护设施
        [OperationContract]
        public List<Facilities> GetFacilitiesConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_公路养护设施 where 1=1 and " + whereJT;
            List<Facilities> list = new List<Facilities>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Facilities(dt.Rows[i]));
            }
            return list;
        }
        //桥梁概况
        [OperationContract]
        public List<Bridge> GetBridgeConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_桥梁概况   where 1=1 and  " + whereJT;
            List<Bridge> list = new List<Bridge>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Bridge(dt.Rows[i]));
            }
            return list;
        }
        //隧道概况
        [OperationContract]
        public List<Tunnel> GetTunnelConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_隧道概况 where 1=1 and " + whereJT;
            List<Tunnel> list = new List<Tunnel>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Tunnel(dt.Rows[i]));
            }
            return list;
        }
        //涵洞概况
        [OperationContract]
        public List<Culvert> GetCulvertConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_涵洞概况  where 1=1 and " + whereJT;
            List<Culvert> list = new List<Culvert>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Culvert(dt.Rows[i]));
            }
            return list;
        }
        //护栏
        [OperationContract]
        public List<Fence> GetFenceConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_护栏 where 1=1 and " + whereJT;
            List<Fence> list = new List<Fence>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Fence(dt.Rows[i]));
            }
            return list;
        }
        //路基现状
        [OperationContract]
        public List<Status> GetStatusConfig(string whereJT)
        {

            // Rows are ordered by 路线代码.
            string SQLCmd = "select * from GIS_路基现状   where 1=1 and " + whereJT + " order by 路线代码";
            List<Status> list = new List<Status>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Status(dt.Rows[i]));
            }
            return list;
        }
        //路基右边坡
        [OperationContract]
        public List<RightSlope> GetRightSlopeConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路基右边坡 where 1=1 and " + whereJT;
            List<RightSlope> list = new List<RightSlope>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RightSlope(dt.Rows[i]));
            }
            return list;
        }
        //路基右防护
        [OperationContract]
        public List<RightProtection> GetRightProtectionConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路基右防护 where 1=1 and " + whereJT;
            List<RightProtection> list = new List<RightProtection>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RightProtection(dt.Rows[i]));
            }
            return list;
        }
        //路基右排水
        [OperationContract]
        public List<RightDrainage> GetRightDrainageConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路基右排水 where 1=1 and " + whereJT;
            List<RightDrainage> list = new List<RightDrainage>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RightDrainage(dt.Rows[i]));
            }
            return list;
        }
        //路基左边坡
        [OperationContract]
        public List<LeftSlope> GetLeftSlopeConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路基左边坡 where 1=1 and " + whereJT;
            List<LeftSlope> list = new List<LeftSlope>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new LeftSlope(dt.Rows[i]));
            }
            return list;
        }
        //路基左防护
        [OperationContract]
        public List<LeftProtection> GetLeftProtectionConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路基左防护 where 1=1 and " + whereJT;
            List<LeftProtection> list = new List<LeftProtection>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new LeftProtection(dt.Rows[i]));
            }
            return list;
        }
        //路基左排水
        [OperationContract]
        public List<LeftDrainage> GetLeftDrainageConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路基左排水 where 1=1 and " + whereJT;
            List<LeftDrainage> list = new List<LeftDrainage>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new LeftDrainage(dt.Rows[i]));
            }
            return list;
        }
        //本年新建路段
        [OperationContract]
        public List<NewRoad> GetNewRoadConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_本年新建路段 where 1=1 and " + whereJT;
            List<NewRoad> list = new List<NewRoad>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new NewRoad(dt.Rows[i]));
            }
            return list;
        }
        //不可绿化路段
        [OperationContract]
        public List<NotGreen> GetNotGreenConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_不可绿化路段 where 1=1 and " + whereJT;
            List<NotGreen> list = new List<NotGreen>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new NotGreen(dt.Rows[i]));
            }
            return list;
        }
        //大中修路段
        [OperationContract]
        public List<Repair> GetRepairConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_大中修路段 where 1=1 and " + whereJT;
            List<Repair> list = new List<Repair>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Repair(dt.Rows[i]));
            }
            return list;
        }
        //地下管线设施
        [OperationContract]
        public List<Pipeline> GetPipelineConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_地下管线设施 where 1=1 and " + whereJT;
            List<Pipeline> list = new List<Pipeline>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Pipeline(dt.Rows[i]));
            }
            return list;
        }
        //防眩设施
        [OperationContract]
        public List<Antiglare> GetAntiglareConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_防眩设施 where 1=1 and " + whereJT;
            List<Antiglare> list = new List<Antiglare>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Antiglare(dt.Rows[i]));
            }
            return list;
        }
        //分离式路段
        [OperationContract]
        public List<SeparationRoad> GetSeparationRoadConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_分离式路段 where 1=1 and " + whereJT;
            List<SeparationRoad> list = new List<SeparationRoad>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new SeparationRoad(dt.Rows[i]));
            }
            return list;
        }
        //隔离栅
        [OperationContract]
        public List<Isolation> GetIsolationConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_隔离栅 where 1=1 and " + whereJT;
            List<Isolation> list = new List<Isolation>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Isolation(dt.Rows[i]));
            }
            return list;
        }
        //公路服务设施
        [OperationContract]
        public List<ServicesFacilities> GetServicesFacilitiesConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_公路服务设施 where 1=1 and " + whereJT;
            List<ServicesFacilities> list = new List<ServicesFacilities>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new ServicesFacilities(dt.Rows[i]));
            }
            return list;
        }
        //公路路线水毁中断明细情况
        [OperationContract]
        public List<RoadWashout> GetRoadWashoutConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_公路路线水毁中断明细情况 where 1=1 and " + whereJT;
            List<RoadWashout> list = new List<RoadWashout>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadWashout(dt.Rows[i]));
            }
            return list;
        }
        //公路收费站
        [OperationContract]
        public List<Charges> GetChargesConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_公路收费站 where 1=1 and " + whereJT;
            List<Charges> list = new List<Charges>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Charges(dt.Rows[i]));
            }
            return list;
        }
        //公路沿线行走位置
        [OperationContract]
        public List<RoadWalk> GetRoadWalkConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_公路沿线行走位置 where 1=1 and " + whereJT;
            List<RoadWalk> list = new List<RoadWalk>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadWalk(dt.Rows[i]));
            }
            return list;
        }
        //横断面
        [OperationContract]
        public List<CrossSectional> GetCrossSectionalConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_横断面 where 1=1 and " + whereJT;
            List<CrossSectional> list = new List<CrossSectional>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new CrossSectional(dt.Rows[i]));
            }
            return list;
        }
        //技术等级
        [OperationContract]
        public List<TechnologyLevel> GetTechnologyLevelConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_技术等级 where 1=1 and " + whereJT;
            List<TechnologyLevel> list = new List<TechnologyLevel>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new TechnologyLevel(dt.Rows[i]));
            }
            return list;
        }
        //交通管理设施
        [OperationContract]
        public List<RoadManagement> GetRoadManagementConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_交通管理设施 where 1=1 and " + whereJT;
            List<RoadManagement> list = new List<RoadManagement>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadManagement(dt.Rows[i]));
            }
            return list;
        }
        //路基病害
        [OperationContract]
        public List<SubgradeDisease> GetSubgradeDiseaseConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路基病害 where 1=1 and " + whereJT;
            List<SubgradeDisease> list = new List<SubgradeDisease>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new SubgradeDisease(dt.Rows[i]));
            }
            return list;
        }
        //路面标线
        [OperationContract]
        public List<RoadMarking> GetRoadMarkingConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面标线 where 1=1 and " + whereJT;
            List<RoadMarking> list = new List<RoadMarking>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadMarking(dt.Rows[i]));
            }
            return list;
        }
        //路面病害之沥青路面
        [OperationContract]
        public List<RoadDiseaseLQ> GetRoadDiseaseLQConfig(string whereJT)
        {

            // The 下行段 reader that follows uses its own table with the same contract.
            string SQLCmd = "select * from GIS_路面病害之沥青路面 where 1=1 and " + whereJT;
            List<RoadDiseaseLQ> list = new List<RoadDiseaseLQ>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadDiseaseLQ(dt.Rows[i]));
            }
            return list;
        }
        //路面病害之沥青路面下行段
        [OperationContract]
        public List<RoadDiseaseLQNext> GetRoadDiseaseLQNextConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面病害之沥青路面下行段 where 1=1 and " + whereJT;
            List<RoadDiseaseLQNext> list = new List<RoadDiseaseLQNext>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadDiseaseLQNext(dt.Rows[i]));
            }
            return list;
        }
        //路面等级
        [OperationContract]
        public List<PavementLevel> GetPavementLevelConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面等级 where 1=1 and " + whereJT;
            List<PavementLevel> list = new List<PavementLevel>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new PavementLevel(dt.Rows[i]));
            }
            return list;
        }
        //路面现状
        [OperationContract]
        public List<PavementStatus> GetPavementStatusConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面现状 where 1=1 and " + whereJT;
            List<PavementStatus> list = new List<PavementStatus>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new PavementStatus(dt.Rows[i]));
            }
            return list;
        }
        //路中绿化
        [OperationContract]
        public List<RoadInGreen> GetRoadInGreenConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路中绿化 where 1=1 and " + whereJT;
            List<RoadInGreen> list = new List<RoadInGreen>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadInGreen(dt.Rows[i]));
            }
            return list;
        }
        //轮廓标
        [OperationContract]
        public List<Profile> GetProfileConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_轮廓标 where 1=1 and " + whereJT;
            List<Profile> list = new List<Profile>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Profile(dt.Rows[i]));
            }
            return list;
        }
        //平曲线
        [OperationContract]
        public List<HorizontalCurve> GetHorizontalCurveConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_平曲线 where 1=1 and " + whereJT;
            List<HorizontalCurve> list = new List<HorizontalCurve>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new HorizontalCurve(dt.Rows[i]));
            }
            return list;
        }
        //沿线村镇
        [OperationContract]
        public List<Village> GetVillageConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_沿线村镇 where 1=1 and " + whereJT;
            List<Village> list = new List<Village>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Village(dt.Rows[i]));
            }
            return list;
        }
        //养护范围
        [OperationContract]
        public List<ConservationRange> GetConservationRangeConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_养护范围 where 1=1 and " + whereJT;
            List<ConservationRange> list = new List<ConservationRange>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new ConservationRange(dt.Rows[i]));
            }
            return list;
        }
        //右侧路肩
        [OperationContract]
        public List<RightShoulder> GetRightShoulderConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_右侧路肩 where 1=1 and " + whereJT;
            List<RightShoulder> list = new List<RightShoulder>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RightShoulder(dt.Rows[i]));
            }
            return list;
        }
        //右侧绿化
        [OperationContract]
        public List<RightGreen> GetRightGreenConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_右侧绿化 where 1=1 and " + whereJT;
            List<RightGreen> list = new List<RightGreen>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RightGreen(dt.Rows[i]));
            }
            return list;
        }
        //照明设施
        [OperationContract]
        public List<Lighting> GetLightingConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_照明设施 where 1=1 and " + whereJT;
            List<Lighting> list = new List<Lighting>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Lighting(dt.Rows[i]));
            }
            return list;
        }
        //左侧路肩
        [OperationContract]
        public List<LeftShoulder> GetLeftShoulderConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_左侧路肩 where 1=1 and " + whereJT;
            List<LeftShoulder> list = new List<LeftShoulder>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new LeftShoulder(dt.Rows[i]));
            }
            return list;
        }
        //纵坡
        [OperationContract]
        public List<Longitudinal> GetLongitudinalConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_纵坡 where 1=1 and " + whereJT;
            List<Longitudinal> list = new List<Longitudinal>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new Longitudinal(dt.Rows[i]));
            }
            return list;
        }
        //纵曲线
        [OperationContract]
        public List<VerticalCurve> GetVerticalCurveConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_纵曲线 where 1=1 and " + whereJT;
            List<VerticalCurve> list = new List<VerticalCurve>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new VerticalCurve(dt.Rows[i]));
            }
            return list;
        }
        //左侧绿化
        [OperationContract]
        public List<LeftGreen> GetLeftGreenConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_左侧绿化 where 1=1 and " + whereJT;
            List<LeftGreen> list = new List<LeftGreen>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new LeftGreen(dt.Rows[i]));
            }
            return list;
        }

        //路基路面损坏状况评定结果
        [OperationContract]
        public List<BHInfo> GetBHInfoConfig(string whereJT)
        {
            // Results come from GIS_CALUATE_BH without the region join used by the PQI-style
            // readers.
            string SQLCmd = "select * from GIS_CALUATE_BH where 1=1 and " + whereJT;
            List<BHInfo> list = new List<BHInfo>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new BHInfo(dt.Rows[i]));
            }
            return list;
        }
        //AADT
        [OperationContract]
        public List<DayTraffic> GetDayTrafficConfig(string whereJT)
        {
            string SQLCmd = "select * from GIS_站点交通量 where 1=1 and " + whereJT;
            List<DayTraffic> list = new List<DayTraffic>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new DayTraffic(dt.Rows[i]));
            }
            return list;
        }
        //用地宽度
        [OperationContract]
        public List<LandWidth> GetLandWidthConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_用地宽度 where 1=1 and " + whereJT;
            List<LandWidth> list = new List<LandWidth>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new LandWidth(dt.Rows[i]));
            }
            return list;
        }
        //收费路段
        [OperationContract]
        public List<ChargesRoad> GetChargesRoadConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_收费路段 where 1=1 and " + whereJT;
            List<ChargesRoad> list = new List<ChargesRoad>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new ChargesRoad(dt.Rows[i]));
            }
            return list;
        }
        //路面病害之水泥路面
        [OperationContract]
        public List<RoadDiseaseSN> GetRoadDiseaseSNConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面病害之水泥路面 where 1=1 and " + whereJT;
            List<RoadDiseaseSN> list = new List<RoadDiseaseSN>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadDiseaseSN(dt.Rows[i]));
            }
            return list;
        }
        //路面现状之下行路段
        [OperationContract]
        public List<RoadStatusNext> GetRoadStatusNextConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面现状之下行路段 where 1=1 and " + whereJT;
            List<RoadStatusNext> list = new List<RoadStatusNext>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadStatusNext(dt.Rows[i]));
            }
            return list;
        }
        //路面病害之水泥路面下行段
        [OperationContract]
        public List<RoadDiseaseSNNext> GetRoadDiseaseSNNextConfig(string whereJT)
        {

            string SQLCmd = "select * from GIS_路面病害之水泥路面下行段 where 1=1 and " + whereJT;
            List<RoadDiseaseSNNext> list = new List<RoadDiseaseSNNext>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new RoadDiseaseSNNext(dt.Rows[i]));
            }
            return list;
        }
        //隔音墙
        [OperationContract]
        public List<NoiseWall> GetNoiseWallConfig(string whereJT)
        {

            // Like the other readers, this lets database errors from GetDataTable reach the
            // caller.
            string SQLCmd = "select * from GIS_隔音墙 where 1=1 and " + whereJT;
            List<NoiseWall> list = new List<NoiseWall>();
            DataTable dt = GetDataTable(SQLCmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new NoiseWall(dt.Rows[i]));
            }
            return list;
        }
        #endregion


        #region 数据类 CoverageList
        /// <summary>
        /// Container returned by GetCoverageListConfig holding fourteen pairs of lists, one pair
        /// per two-digit region code 01 to 14: a Road list for road segments and an
        /// AdministrationGreen list for region rows. Backing fields are named RouteList and
        /// RouteLine while the serialized properties are named RoadList and RoadLine.
        /// </summary>
        [DataContract]
        [KnownType(typeof(Road))]
        public class CoverageList
        {
            /// <summary>
            /// Road segment lists in code order, 01 for SY through 14 for HLD, matching the
            /// branches of GetCoverageListConfig.
            /// </summary>
            List<Road> _SYRouteList;
            List<Road> _DLRouteList;
            List<Road> _ASRouteList;
            List<Road> _FSRouteList;
            List<Road> _BXRouteList;
            List<Road> _DDRouteList;
            List<Road> _JZRouteList;
            List<Road> _YKRouteList;
            List<Road> _FXRouteList;
            List<Road> _LYRouteList;
            List<Road> _PJRouteList;
            List<Road> _TLRouteList;
            List<Road> _CYRouteList;
            List<Road> _HLDRouteList;
            /// <summary>
            /// Region row lists in the same code order, filled from 行政区化.
            /// </summary>
            List<AdministrationGreen> _SYRouteLine;
            List<AdministrationGreen> _DLRouteLine;
            List<AdministrationGreen> _ASRouteLine;
            List<AdministrationGreen> _FSRouteLine;
            List<AdministrationGreen> _BXRouteLine;
            List<AdministrationGreen> _DDRouteLine;
            List<AdministrationGreen> _JZRouteLine;
            List<AdministrationGreen> _YKRouteLine;
            List<AdministrationGreen> _FXRouteLine;
            List<AdministrationGreen> _LYRouteLine;
            List<AdministrationGreen> _PJRouteLine;
            List<AdministrationGreen> _TLRouteLine;
            List<AdministrationGreen> _CYRouteLine;
            List<AdministrationGreen> _HLDRouteLine;
            /// <summary>
            /// Each DataMember property is a plain get/set over its field; the contract member name
            /// is the property name.
            /// </summary>
            [DataMember]
            public List<Road> SYRoadList
            {
                set { _SYRouteList = value; }
                get
                {
                    return _SYRouteList;
                }
            }
            [DataMember]
            public List<Road> DLRoadList
            {
                set { _DLRouteList = value; }
                get
                {
                    return _DLRouteList;
                }
            }
            [DataMember]
            public List<Road> ASRoadList
            {
                set { _ASRouteList = value; }
                get
                {
                    return _ASRouteList;
                }
            }
            [DataMember]
            public List<Road> FSRoadList
            {
                set { _FSRouteList = value; }
                get
                {
                    return _FSRouteList;
                }
            }
            [DataMember]
            public List<Road> BXRoadList
            {
                set { _BXRouteList = value; }
                get
                {
                    return _BXRouteList;
                }
            }
            [DataMember]
            public List<Road> DDRoadList
            {
                set { _DDRouteList = value; }
                get
                {
                    return _DDRouteList;
                }
            }
            [DataMember]
            public List<Road> JZRoadList
            {
                set { _JZRouteList = value; }
                get
                {
                    return _JZRouteList;
                }
            }
            [DataMember]
            public List<Road> YKRoadList
            {
                set { _YKRouteList = value; }
                get
                {
                    return _YKRouteList;
                }
            }
            [DataMember]
            public List<Road> FXRoadList
            {
                set { _FXRouteList = value; }
                get
                {
                    return _FXRouteList;
                }
            }
            [DataMember]
            public List<Road> LYRoadList
            {
                set { _LYRouteList = value; }
                get
                {
                    return _LYRouteList;
                }
            }
            [DataMember]
            public List<Road> PJRoadList
            {
                set { _PJRouteList = value; }
                get
                {
                    return _PJRouteList;
                }
            }
            [DataMember]
            public List<Road> TLRoadList
            {
                set { _TLRouteList = value; }
                get
                {
                    return _TLRouteList;
                }
            }
            [DataMember]
            public List<Road> CYRoadList
            {
                set { _CYRouteList = value; }
                get
                {
                    return _CYRouteList;
                }
            }
            [DataMember]
            public List<Road> HLDRoadList
            {
                set { _HLDRouteList = value; }
                get
                {
                    return _HLDRouteList;
                }
            }






            /// <summary>
            /// Region row lists filled by the second loop of GetCoverageListConfig.
            /// </summary>
            [DataMember]
            public List<AdministrationGreen> SYRoadLine
            {
                set { _SYRouteLine = value; }
                get
                {
                    return _SYRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> DLRoadLine
            {
                set { _DLRouteLine = value; }
                get
                {
                    return _DLRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> ASRoadLine
            {
                set { _ASRouteLine = value; }
                get
                {
                    return _ASRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> FSRoadLine
            {
                set { _FSRouteLine = value; }
                get
                {
                    return _FSRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> BXRoadLine
            {
                set { _BXRouteLine = value; }
                get
                {
                    return _BXRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> DDRoadLine
            {
                set { _DDRouteLine = value; }
                get
                {
                    return _DDRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> JZRoadLine
            {
                set { _JZRouteLine = value; }
                get
                {
                    return _JZRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> YKRoadLine
            {
                set { _YKRouteLine = value; }
                get
                {
                    return _YKRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> FXRoadLine
            {
                set { _FXRouteLine = value; }
                get
                {
                    return _FXRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> LYRoadLine
            {
                set { _LYRouteLine = value; }
                get
                {
                    return _LYRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> PJRoadLine
            {
                set { _PJRouteLine = value; }
                get
                {
                    return _PJRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> TLRoadLine
            {
                set { _TLRouteLine = value; }
                get
                {
                    return _TLRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> CYRoadLine
            {
                set { _CYRouteLine = value; }
                get
                {
                    return _CYRouteLine;
                }
            }
            [DataMember]
            public List<AdministrationGreen> HLDRoadLine
            {
                set { _HLDRouteLine = value; }
                get
                {
                    return _HLDRouteLine;
                }
            }
            /// <summary>
            /// Allocates all twenty-eight lists so the service can Add directly; as with
            /// RoadTypeList, deserialization does not run this constructor.
            /// </summary>
            public CoverageList()
            {
                this.SYRoadList = new List<Road>();
                this.DLRoadList = new List<Road>();
                this.ASRoadList = new List<Road>();
                this.FSRoadList = new List<Road>();
                this.BXRoadList = new List<Road>();
                this.DDRoadList = new List<Road>();
                this.JZRoadList = new List<Road>();
                this.YKRoadList = new List<Road>();
                this.FXRoadList = new List<Road>();
                this.LYRoadList = new List<Road>();
                this.PJRoadList = new List<Road>();
                this.TLRoadList = new List<Road>();
                this.CYRoadList = new List<Road>();
                this.HLDRoadList = new List<Road>();

                this.SYRoadLine = new List<AdministrationGreen>();
                this.DLRoadLine = new List<AdministrationGreen>();
                this.ASRoadLine = new List<AdministrationGreen>();
                this.FSRoadLine = new List<AdministrationGreen>();
                this.BXRoadLine = new List<AdministrationGreen>();
                this.DDRoadLine = new List<AdministrationGreen>();
                this.JZRoadLine = new List<AdministrationGreen>();
                this.YKRoadLine = new List<AdministrationGreen>();
                this.FXRoadLine = new List<AdministrationGreen>();
                this.LYRoadLine = new List<AdministrationGreen>();
                this.PJRoadLine = new List<AdministrationGreen>();
                this.TLRoadLine = new List<AdministrationGreen>();
                this.CYRoadLine = new List<AdministrationGreen>();
                this.HLDRoadLine = new List<AdministrationGreen>();

            }

        }
        #endregion

    }
}
