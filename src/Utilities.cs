using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using RenviNix.Geometry;
using RenviNix.MXF.SCHEMA;
using System.IO;
using System.Xml;
using System.Globalization;

namespace RenviNix.MXF
{
    /// <summary>
    /// Static class that provides utilities used by the code generated.
    /// </summary>
    public static class Utilities
    {
        #region Members
        /// <summary>
        /// Number format info is used for all serialization/deserialization of XML types, currently use dot for decimal.
        /// </summary>
        private static readonly NumberFormatInfo DotAsDecimalSeparator = new CultureInfo("en-US", false).NumberFormat;
        #endregion

        #region Public methods
        /// <summary>
        /// Converts the string to a point2d collection collecting points based on space separated co-ords.
        /// </summary>
        /// <param name="str">The string representation of the point2d collection.</param>
        /// <returns></returns>
        public static PrimitiveCollection<Point2d> StringToPoint2dCollection(string str)
        {
            // Throws rather than returning an empty collection, so a missing attribute surfaces as
            // a load error. An empty string still yields one empty token, which then fails in
            // StringToPoint2d.
            if (str == null)
                throw new MXFException("String is null");

            // separated into separate strings representing a point2d
            string[] strings = str.Split(new char[] { ' ' });

            // collects the elements to be returned
            PrimitiveCollection<Point2d> col = new PrimitiveCollection<Point2d>();

            // adds each point2d element to the collection
            foreach (string s in strings)
                col.AddItem(StringToPoint2d(s));

            // Order of points in the string is kept, so ring winding read from the file is
            // preserved.
            return col;
        }

        /// <summary>
        /// Converts the string to a point2d based on comma separated co-ords.
        /// </summary>
        /// <param name="str">The string representation of the point2d.</param>
        /// <returns></returns>
        internal static Point2d StringToPoint2d(string str)
        {
            // separate the str into 2 co-ordinates
            string[] coords = str.Split(new char[] { ',' });

            // Reused as the out target for both coordinates; x and y only take a value after a
            // successful parse.
            double xDouble;

            //convert the x to double
            double x; 
            // Parsing with the en-US number format means "1.5" reads as one and a half on every
            // machine culture. A token without a comma leaves coords with one element, so
            // coords[1] below throws IndexOutOfRangeException instead of MXFException.
            if (!double.TryParse(coords[0], NumberStyles.Float, DotAsDecimalSeparator, out xDouble ))
                throw new MXFException("Invalid X co-ordinate in 2D point");
            else
                x = xDouble;

            //convert the y to double
            double y; 
            // Extra comma-separated values beyond the second are ignored, so "1,2,3" loads as the
            // 2D point (1, 2).
            if (!double.TryParse( coords[1], NumberStyles.Float,DotAsDecimalSeparator, out xDouble ))
                throw  new MXFException("Invalid Y co-ordinate in 2D point");
            else
                y = xDouble;

            //create a point2d
            Point2d pt = new Point2d(x, y);

            // return the point
            return pt;
        }

        /// <summary>
        /// Converts the string to a point3d collection collecting points based on space separated co-ords.
        /// </summary>
        /// <param name="str">The string representation of the point3d collection.</param>
        /// <returns></returns>
        public static PrimitiveCollection<Point3d> StringToPoint3dCollection(string str)
        {
            // separated into separate strings representing a point3d
            string[] strings = str.Split(new char[] { ' ' });

            // collects the elements to be returned
            PrimitiveCollection<Point3d> col = new PrimitiveCollection<Point3d>();

            // adds each point3d element to the collection
            foreach (string s in strings)
                col.AddItem(StringToPoint3d(s));

            // The collection is returned even if it holds a single point; callers decide whether
            // that is enough. A null str throws NullReferenceException here, unlike the 2D
            // variant.
            return col;
        }

        /// <summary>
        /// Converts the string to a point3d based on comma separated co-ords.
        /// </summary>
        /// <param name="str">The string representation of the point3d.</param>
        /// <returns></returns>
        internal static Point3d StringToPoint3d(string str)
        {
            // separate the str into 3 co-ordinates
            string[] coords = str.Split(new char[] { ',' });

            // Shared out target for all three coordinates.
            double t;

            // convert x
            double x;
            // NumberStyles.Float accepts a sign, decimal point, exponent and surrounding
            // whitespace but not thousands separators, so "1,000.5" would be split on the comma
            // instead.
            if (!double.TryParse(coords[0], NumberStyles.Float, DotAsDecimalSeparator, out t))
                throw new MXFException("Invalid X co-ordinate in 3D point");
            else
                x = t;

            // convert y
            double y;
            // A token with fewer than three comma-separated values throws IndexOutOfRangeException
            // rather than MXFException.
            if (!double.TryParse(coords[1], NumberStyles.Float, DotAsDecimalSeparator, out t))
                throw new MXFException("Invalid Y co-ordinate in 3D point");
            else
                y = t;

            // convert z
            double z;
            // Values past the third are ignored, so "1,2,3,4" loads as (1, 2, 3).
            if (!double.TryParse(coords[2], NumberStyles.Float, DotAsDecimalSeparator, out t))
                throw new MXFException("Invalid Z co-ordinate in 3D point");
            else
                z = t;

            //create a point3d
            Point3d pt = new Point3d(x, y, z);

            // return the point
            return pt;
        }

        /// <summary>
        /// Converts the specified point2d collection to a whitespace seperated string of 2D numbers.
        /// </summary>
        /// <param name="collection">The collection object to transform.</param>
        /// <returns>A string that represents the contents of the object.</returns>
        public static string Point2dCollectionToString(PrimitiveCollection<Point2d> collection)
        {
            // Each point is written as "x,y " and the trailing space is trimmed after the loop,
            // giving "1,2 3.5,4" for two points.
            StringBuilder strBuilder = new StringBuilder();

            // needs to be a dot even in non-english cultures
            DotAsDecimalSeparator.NumberGroupSeparator = "";

            // G format writes the shortest round-trip-friendly form, for example 2.0 as "2" and
            // 0.000001 as "1E-06", both of which StringToPoint2d parses back with
            // NumberStyles.Float.
            for (int i = 0; i < collection.GetItemCount(); ++i)
                strBuilder.Append(string.Format(DotAsDecimalSeparator, "{0:G},{1:G} ", collection.GetItemAt(i).X, collection.GetItemAt(i).Y));

            // remove the last space
            if (strBuilder.Length > 0)
                strBuilder.Remove(strBuilder.Length - 1, 1);

            // return
            return strBuilder.ToString();
        }

        /// <summary>
        /// Converts the specified point3d collection to a whitespace seperated string of 3D numbers.
        /// </summary>
        /// <param name="collection">The collection object to transform.</param>
        /// <returns>A string that represents the contents of the object.</returns>
        internal static string Point3dCollectionToString(PrimitiveCollection<Point3d> collection)
        {
            // Output pattern mirrors StringToPoint3dCollection: points separated by single spaces,
            // coordinates by commas, e.g. "0,0,0 1,2,3".
            StringBuilder strBuilder = new StringBuilder();

            // needs to be a dot even in non-english cultures
            DotAsDecimalSeparator.NumberGroupSeparator = "";

            // An empty collection leaves the builder empty, so the result is "" and the trim below
            // is skipped.
            for (int i = 0; i < collection.GetItemCount(); ++i)
                strBuilder.Append(string.Format(DotAsDecimalSeparator, "{0:G},{1:G},{2:G} ", collection.GetItemAt(i).X, collection.GetItemAt(i).Y, collection.GetItemAt(i).Z));

            // remove the last space
            if (strBuilder.Length > 0)
                strBuilder.Remove(strBuilder.Length - 1, 1);

            // return
            return strBuilder.ToString();
        }

        /// <summary>
        /// Converts the specified <code>Point3d</code> to a comma seperated string of 3D numbers.
        /// </summary>
        /// <param name="point">The <code>Point3d</code> object to transform.</param>
        /// <returns>A string that represents the contents of the object.</returns>
        internal static string Point3dToString(Point3d point)
        {
            // No trailing separator is written here, so unlike the collection writers nothing
            // needs trimming.
            StringBuilder strBuilder = new StringBuilder();

            // needs to be a dot even in non-english cultures
            DotAsDecimalSeparator.NumberGroupSeparator = "";
            // Used inside polyline and circle strings, so the format must stay parseable by
            // StringToPoint3d: "x,y,z" with a dot decimal.
            strBuilder.Append(string.Format(DotAsDecimalSeparator, "{0:G},{1:G},{2:G}", point.X, point.Y, point.Z));

            // return
            return strBuilder.ToString();
        }

        /// <summary>
        /// Converts the specified <code>Point2d</code> to a comma seperated string of 2D numbers.
        /// </summary>
        /// <param name="point">The <code>Point2d</code> object to transform.</param>
        /// <returns>A string that represents the contents of the object.</returns>
        internal static string Point2dToString(Point2d point)
        {
            // Produces the same "x,y" token that StringToPoint2d reads.
            StringBuilder strBuilder = new StringBuilder();

            // needs to be a dot even in non-english cultures
            DotAsDecimalSeparator.NumberGroupSeparator = "";
            // No group separator is set so large values such as 12345.5 are written without commas
            // that would split the coordinate on reading.
            strBuilder.Append(string.Format(DotAsDecimalSeparator, "{0:G},{1:G}", point.X, point.Y));

            // return
            return strBuilder.ToString();
        }

        /// <summary>
        /// Assign IDs to all surfaces in a collection and updates the map assigning user IDs to the std IDs
        /// </summary>
        /// <param name="root"></param>
        /// <param name="map"></param>
        /// <param name="prefix"></param>
        /// <param name="surfaces"></param>
        private static void AssignSurfaces(Mxf root, Dictionary<Surface, string> map, string prefix, ObjectCollection<Surface> surfaces)
        {
            // Ids are "<prefix>-<index>", e.g. the third roof of building 1 becomes "SR1-2";
            // uniqueness relies on the prefix being unique per collection.
            for (int i = 0; i < surfaces.GetItemCount(); ++i)
            {
                // A fresh schema object per surface; Save fills it and sets its id from the given
                // string.
                SCHEMA.Surface mxfSurface = new SCHEMA.Surface();
                // The id passed here is read back from mxfSurface.id on the next line, so the map
                // stores whatever id Save actually wrote.
                surfaces.GetItemAt(i).Save(ref mxfSurface, string.Format("{0}-{1}", prefix, i));
                // Dictionary.Add throws if the same Surface instance appears twice, for example
                // shared between a roof and a zone border.
                map.Add(surfaces.GetItemAt(i), mxfSurface.id);
                // Surfaces are appended in building, then roof, floor, ceiling, zone order, which
                // defines the output order.
                root.SurfaceList.Add(mxfSurface);
            }
        }

        /// <summary>
        /// Rebuilds the root surface list from scratch each call; map is filled so later writers
        /// can replace Surface references with ids.
        /// </summary>
        internal static void AssignSurfaces(ref Mxf root, Document document, ref Dictionary<Surface, string> map)
        {
            // Replacing the list discards surfaces from any earlier call, so ids do not
            // accumulate.
            root.SurfaceList = new List<RenviNix.MXF.SCHEMA.Surface>();
            for (int i = 0; i < document.Buildings.GetItemCount(); ++i)
            {
                // collect surfaces
                Building building = document.Buildings.GetItemAt(i);
                // IndexOf uses equality, so if two buildings compare equal both get the first
                // index and their surface ids collide, making map.Add throw on a shared instance
                // or the file hold duplicate ids.
                int buildingIndex = document.Buildings.ObjectArray.IndexOf(building);
                // Prefixes SR, SF, SC and SZ keep roof, floor, ceiling and zone ids apart within
                // one building.
                AssignSurfaces(root, map, string.Format("SR{0}", buildingIndex), building.Roofs);
                AssignSurfaces(root, map, string.Format("SF{0}", buildingIndex), building.Floors);
                AssignSurfaces(root, map, string.Format("SC{0}", buildingIndex), building.Ceilings);
                // Zone ids carry both indices, e.g. zone 3 of building 0 yields "SZ0-3-0" for its
                // first border surface.
                foreach (Zone zone in building.Zones)
                {
                    // Same equality caveat as for buildings: equal zones share an index.
                    int zoneIndex = building.Zones.ObjectArray.IndexOf(zone);
                    AssignSurfaces(root, map, string.Format("SZ{0}-{1}", buildingIndex, zoneIndex), zone.Border);
                }
            }

            // remove the list if nothing has been added
            if (root.SurfaceList.Count == 0)
                root.SurfaceList = null;
        }

        /// <summary>
        /// Converts the string to a profile collecting points based on space separated co-ords.
        /// </summary>
        /// <param name="str">The string representation of the profile.</param>
        /// <returns></returns>
        public static RenviNix.Geometry.Profile StringToProfile(string str)
        {
            // separated into rings by semi-colons
            string[] strings = str.Split(new char[] { ';' });

            // collects the elements to be returned
            RenviNix.Geometry.Profile profile = new RenviNix.Geometry.Profile();

            // converts each region from the string into a region
            foreach (string s in strings)
            {
                // create a ring
                Ring ring = new Ring();

                // convert the string of points into a point collection
                ring.AddPoints(StringToPoint2dCollection(s));

                // add to the profile
                profile.Add(ring);
            }
            // Each ';'-separated part becomes one ring, so "0,0 1,0 1,1;0.2,0.2 0.4,0.2 0.4,0.4"
            // gives two rings. A trailing ';' produces an empty part, which throws in the point
            // parser.
            return profile;
        }

        /// <summary>
        /// Converts a profile to a string where rings are separated by semi-colons.
        /// </summary>
        /// <param name="profile">The profile to convert.</param>
        /// <returns>The string that was converted.</returns>
        public static string ProfileToString(RenviNix.Geometry.Profile profile)
        {
            // holds the text that will be returned
            StringBuilder strBuilder = new StringBuilder();

            // needs to be a dot even in non-english cultures
            DotAsDecimalSeparator.NumberGroupSeparator = "";

            // process the rings
            foreach (Ring ring in profile)
            {
                // process points
                foreach (Point2d point in ring.Points2d())
                    strBuilder.Append(string.Format(DotAsDecimalSeparator, "{0:G},{1:G} ", point.X, point.Y));

                // remove the last space
                if (strBuilder.Length > 0)
                    strBuilder.Remove(strBuilder.Length - 1, 1);

                // append the separator
                strBuilder.Append(";");
            }

            // remove the last separator
            if (strBuilder.Length > 0)
                strBuilder.Remove(strBuilder.Length - 1, 1);

            // Ring points are joined by spaces and rings by ';', with no trailing separator,
            // matching what StringToProfile splits on. An empty profile yields "".
            return strBuilder.ToString();
        }
        #endregion

        #region Internal methods
        /// <summary>
        /// Assign IDs to all the components in the document for this category of object.
        /// </summary>
        /// <typeparam name="S">The expected target type</typeparam>
        /// <typeparam name="T">The expected base type</typeparam>
        /// <param name="prefix">The text to be prepended to the mapped prefix</param>
        /// <param name="dictionary">The collection of records for an object type</param>
        /// <returns>The list of mapped objects from internal to external object IDs</returns>
        internal static List<S> AssignIDs<S, T>(string prefix, ObjectDictionary<T, T> dictionary)
            where S : new()
            where T : Compactable, ICloneable
        {
            // create a list to test for contains
            List<string> ids = new List<string>();

            // create a list that will be returned
            List<S> list = new List<S>();

            // this is the seed that will be used
            int prefixCount = 0;

            // process all the records to merge ID information
            foreach (KeyValuePair<T, ObjectCollectionReadOnly<T>> pair in dictionary.Bucket)
            {
                // Each bucket holds one key record plus all components sharing it; they all end up
                // with one id.
                string id = "";

                // find an ID to use if there is one already set, skip already set IDs we'll find a new one
                foreach (T comp in pair.Value)
                {
                    // An existing id is reused only if no earlier bucket already claimed it,
                    // keeping ids unique across the output list.
                    if (!string.IsNullOrEmpty(comp.Id))
                    {
                        // List.Contains is linear, so the whole pass is quadratic in the number of
                        // records.
                        if (!ids.Contains(comp.Id))
                        {
                            // First unused existing id wins; other components in the bucket are
                            // overwritten with it below.
                            id = comp.Id;
                            // Stops at the first usable id so later ids in the same bucket are not
                            // considered.
                            break;
                        }
                    }
                }

                // does not have an ID yet so let's find one based off the prefix
                if (string.IsNullOrEmpty(id))
                    while (string.IsNullOrEmpty(id))
                    {
                        // next prospect
                        string candidate = prefix + string.Format("{0}", prefixCount);

                        // don't use one that's found
                        if (!ids.Contains(candidate))
                            id = candidate;

                        // increment for next iteration
                        prefixCount++;
                    }

                // add to the list in case it doesn't have Id implemente (has always empty string)
                ids.Add(id);

                // create an object that will be assigned to the map
                S mxfObject = default(S) == null ? new S() : default(S);

                // before we save we need the same id assigned
                pair.Key.Id = id;
                // Save takes ref object, so the schema object is boxed through a local; for a
                // reference-type S, schemaObject and mxfObject are the same instance and the saved
                // data is visible through mxfObject.
                object schemaObject = mxfObject;
                // The key's id is set first so the saved schema record carries the final id.
                pair.Key.Save(ref schemaObject);

                // assign it to the list for later processing by caller
                list.Add(mxfObject);

                // copy the ID back to each of the elements that refers to the record, assume local ID is already set
                foreach (T comp in pair.Value)
                {
                    // Every referencing component gets the same id, so references written later
                    // resolve to the single saved record.
                    comp.Id = id;
                }
            }

            // reset if nothing was added
            if (list.Count == 0)
                list = null;

            // everything is done
            return list;
        }
        #endregion

        #region Document maintenance methods
        /// <summary>
        /// Merge panel styles by reference so that identical styles are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergePanelStyles(Document document)
        {
            // clear the bucket so we don't keep orphaned panel styles
            document.PanelStyles.Bucket.Clear();

            // Clearing then re-adding from live panels drops styles no panel uses. AddRecord
            // returns the stored equal style, so panels with identical styles end up sharing one
            // instance.
            foreach (Panel panel in document.Panels)
                if (panel.StyleRef != null)
                    panel.StyleRef = document.PanelStyles.AddRecord(panel.StyleRef.GetKey(), panel.StyleRef);
        }

        /// <summary>
        /// Merge floor styles by reference so that identical styles are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergeFloorStyles(Document document)
        {
            // clear the bucket so we don't keep orphaned floor styles
            document.FloorStyles.Bucket.Clear();
            // Same rebuild as panel styles, driven by floor cassettes only.
            foreach (FloorCassette floor in document.FloorCassettes)
                if (floor.StyleRef != null)
                    floor.StyleRef = document.FloorStyles.AddRecord(floor.StyleRef.GetKey(), floor.StyleRef);
        }

        /// <summary>
        /// Merge plate types by reference so that identical types are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergePlateTypes(Document document)
        {
            // clear the bucket so we don't keep orphaned type
            document.PlateTypes.Bucket.Clear();

            // Plate types from all four plate kinds share one dictionary.
            foreach (Frame frame in document.Frames)
            {
                // Parts are walked within every frame so no plate reference is missed.
                foreach (Part part in frame.Parts)
                {
                    // Camplates are merged first; the order decides which instance becomes the
                    // shared one.
                    foreach (Camplate camplate in part.Camplates)
                        if (camplate.PlateTypeRef != null)
                        {
                            // The type is stamped before the key is taken, so otherwise identical
                            // plate types used by different plate kinds stay distinct records.
                            camplate.PlateTypeRef.Type = MXFEnums.PlateType.Camplate;
                            // Reassigning to the returned record makes equal camplate types share
                            // one object.
                            camplate.PlateTypeRef = document.PlateTypes.AddRecord(camplate.PlateTypeRef.GetKey(), camplate.PlateTypeRef);
                        }

                    // Field splice plates follow the same pattern with their own plate kind.
                    foreach (FieldSplicePlate fieldSplicePlate in part.FieldSplicePlates)
                        if (fieldSplicePlate.PlateTypeRef != null)
                        {
                            // Stamped with its kind before lookup so it does not merge with
                            // camplate types of equal dimensions.
                            fieldSplicePlate.PlateTypeRef.Type = MXFEnums.PlateType.FieldSplicePlate;
                            // The reference is replaced by whatever record the dictionary holds
                            // for this key.
                            fieldSplicePlate.PlateTypeRef = document.PlateTypes.AddRecord(fieldSplicePlate.PlateTypeRef.GetKey(), fieldSplicePlate.PlateTypeRef);
                        }

                    // 2D plates are merged next under the plain plate kind.
                    foreach (Plate2D plate in part.Plates2D)
                        if (plate.PlateTypeRef != null)
                        {
                            // 2D and 3D plates both use PlateType.Plate, so identical types
                            // between them merge into one record.
                            plate.PlateTypeRef.Type = MXFEnums.PlateType.Plate;
                            // Reassignment shares the record among all equal 2D plates.
                            plate.PlateTypeRef = document.PlateTypes.AddRecord(plate.PlateTypeRef.GetKey(), plate.PlateTypeRef);
                        }

                    // 3D plates last; they may reuse records already added by 2D plates.
                    foreach (Plate3D plate in part.Plates3D)
                        if (plate.PlateTypeRef != null)
                        {
                            // Same kind as 2D plates on purpose of merging, as the shown code
                            // bears out.
                            plate.PlateTypeRef.Type = MXFEnums.PlateType.Plate;
                            // Replaced by the stored record when an equal key already exists.
                            plate.PlateTypeRef = document.PlateTypes.AddRecord(plate.PlateTypeRef.GetKey(), plate.PlateTypeRef);
                        }

                }
            }
        }

        /// <summary>
        /// Merge brace connections by reference so that identical connections are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergeBraceConnections(Document document)
        {
            // clear the bucket so we don't keep orphaned connections
            document.BraceConnections.Bucket.Clear();

            // Only connections reachable through building braces are kept; connections referenced
            // elsewhere are dropped from the bucket.
            foreach (Building building in document.Buildings)
                foreach (BuildingBrace brace in building.Braces)
                    foreach (BuildingBraceConnection connection in brace.BuildingBraceConnectionList)
                        if (null != connection.BraceConnection)
                        {
                            // add the connection
                            connection.BraceConnection = document.BraceConnections.AddRecord(connection.BraceConnection.GetKey(), connection.BraceConnection);
                        }
        }

        /// <summary>
        /// Merge brace connection details by reference so that identical details are reused.
        /// Only details with a code are merged.
        /// </summary>
        /// <param name="document"></param>
        public static void MergeBraceConnectionDetails(Document document)
        {
            // clear the bucket so we don't keep orphaned ties
            document.BraceConnectionDetails.Bucket.Clear();

            // for each brace connection
            foreach (Building building in document.Buildings)
                foreach (BuildingBrace brace in building.Braces)
                    foreach (BuildingBraceConnection connection in brace.BuildingBraceConnectionList)
                    {

                        // Connections without a brace connection have nothing to merge.
                        if (null == connection.BraceConnection)
                            continue;

                        // we have to have at least one letter for the code
                        if (null == connection.BraceConnection.ConnectionDetail || string.IsNullOrEmpty(connection.BraceConnection.ConnectionDetail.Code))
                            continue;

                        // add the connection detail
                        connection.BraceConnection.ConnectionDetail = document.BraceConnectionDetails.AddRecord(connection.BraceConnection.ConnectionDetail.GetKey(), connection.BraceConnection.ConnectionDetail);
                    }
        }

        /// <summary>
        /// Merge timber sections by reference so that identical sections are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergeTimberSections(Document document)
        {
            // clear the bucket so we don't keep orphaned sections
            document.TimberSections.Bucket.Clear();

            // Sections are collected only from wood members of frame parts.
            foreach (Frame frame in document.Frames)
                foreach (Part part in frame.Parts)
                    foreach (WoodMember member in part.WoodMembers)
                        if (null != member.TimberSectionRef)
                            member.TimberSectionRef = document.TimberSections.AddRecord(member.TimberSectionRef.GetKey(), member.TimberSectionRef);
        }

        /// <summary>
        /// Merge sheathing plate styles by reference so that identical styles are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergeSheathingPlateStyles(Document document)
        {
            // clear the bucket so we don't keep orphaned sheathing plate styles
            document.SheathingPlateStyles.Bucket.Clear();

            // Styles come from both the frame and its plates, all in one dictionary.
            foreach (SheathingFrame frame in document.SheathingFrames)
            {
                // The frame's own style is added first, so plates with an equal style share the
                // frame's instance.
                if (frame.SheathingPlateStyleRef != null)
                    frame.SheathingPlateStyleRef = document.SheathingPlateStyles.AddRecord(frame.SheathingPlateStyleRef.GetKey(), frame.SheathingPlateStyleRef);

                // Each plate's style is merged independently; a null style is left untouched.
                foreach (SheathingPlate plate in frame.SheathingPlates)
                    if (plate.SheathingPlateStyleRef != null)
                        plate.SheathingPlateStyleRef = document.SheathingPlateStyles.AddRecord(plate.SheathingPlateStyleRef.GetKey(), plate.SheathingPlateStyleRef);
            }
        }

        /// <summary>
        /// Merges the window types by reference so that identical windows are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergeWindows(Document document)
        {
            // clear the bucket so we don't keep orphaned definitions
            document.Windows.Bucket.Clear();

            // walls
            foreach (Wall wall in document.Walls)
                foreach (WindowInsert windowInsert in wall.WindowInserts)
                {
                    // Wall inserts are merged first, so their window instances become the shared
                    // records.
                    if (windowInsert.WindowRef != null)
                        windowInsert.WindowRef = document.Windows.AddRecord(windowInsert.WindowRef.GetKey() as Window, windowInsert.WindowRef);
                }

            // stacked walls: their own inserts, then those of the walls they hold
            foreach (StackedWall stackedWall in document.StackedWalls)
            {
                foreach (WindowInsert windowInsert in stackedWall.WindowInsertList)
                    if (windowInsert.WindowRef != null)
                        windowInsert.WindowRef = document.Windows.AddRecord(windowInsert.WindowRef.GetKey() as Window, windowInsert.WindowRef);
                foreach (Wall wall in stackedWall.WallList)
                    foreach (WindowInsert windowInsert in wall.WindowInserts)
                        if (windowInsert.WindowRef != null)
                            windowInsert.WindowRef = document.Windows.AddRecord(windowInsert.WindowRef.GetKey() as Window, windowInsert.WindowRef);
            }

            //then panels AND modules
            foreach (Panel panel in document.Panels)
            {
                // Panel window inserts then join the same dictionary as wall ones.
                foreach (WindowInsert windowInsert in panel.WindowInserts)
                {
                    // A null window reference is left as is and adds nothing.
                    if (windowInsert.WindowRef != null)
                        windowInsert.WindowRef = document.Windows.AddRecord(windowInsert.WindowRef.GetKey() as Window, windowInsert.WindowRef);
                }
                // Module opening links may point to either windows or doors; only windows are
                // handled here.
                foreach (Module module in panel.Modules)
                {
                    // Links are walked per module so every window reference under a panel is
                    // covered.
                    foreach (OpeningLink openingLink in module.OpeningLinks)
                    {
                        // The type test keeps doors out of the window dictionary; MergeDoors
                        // handles them.
                        if (openingLink.OpeningRef != null && openingLink.OpeningRef is Window)
                            openingLink.OpeningRef = document.Windows.AddRecord(openingLink.OpeningRef.GetKey() as Window, openingLink.OpeningRef as Window);
                    }
                }
            }
        }

        /// <summary>
        /// Merges the door types by reference so that identical door are reused.
        /// </summary>
        /// <param name="document"></param>
        public static void MergeDoors(Document document)
        {
            // clear the bucket so we don't keep orphaned definitions
            document.Doors.Bucket.Clear();

            //walls
            foreach (Wall wall in document.Walls)
                foreach (DoorInsert doorInsert in wall.DoorInserts)
                {
                    // Wall door inserts come first and supply the shared instances.
                    if (doorInsert.DoorRef != null)
                        doorInsert.DoorRef = document.Doors.AddRecord(doorInsert.DoorRef.GetKey() as Door, doorInsert.DoorRef);
                }

            // stacked walls: their own inserts, then those of the walls they hold
            foreach (StackedWall stackedWall in document.StackedWalls)
            {
                foreach (DoorInsert doorInsert in stackedWall.DoorInsertList)
                    if (doorInsert.DoorRef != null)
                        doorInsert.DoorRef = document.Doors.AddRecord(doorInsert.DoorRef.GetKey() as Door, doorInsert.DoorRef);
                foreach (Wall wall in stackedWall.WallList)
                    foreach (DoorInsert doorInsert in wall.DoorInserts)
                        if (doorInsert.DoorRef != null)
                            doorInsert.DoorRef = document.Doors.AddRecord(doorInsert.DoorRef.GetKey() as Door, doorInsert.DoorRef);
            }

            //then panels AND modules
            foreach (Panel panel in document.Panels)
            {
                // Panel door inserts share the same dictionary as walls.
                foreach (DoorInsert doorInsert in panel.DoorInserts)
                {
                    // Null door references are skipped.
                    if (doorInsert.DoorRef != null)
                        doorInsert.DoorRef = document.Doors.AddRecord(doorInsert.DoorRef.GetKey() as Door, doorInsert.DoorRef);
                }
                // Doors referenced by module opening links are merged too.
                foreach (Module module in panel.Modules)
                {
                    // Each link is checked individually since modules mix windows and doors.
                    foreach (OpeningLink openingLink in module.OpeningLinks)
                    {
                        // Only links whose opening is a Door are merged here; windows are left to
                        // MergeWindows.
                        if (openingLink.OpeningRef != null && openingLink.OpeningRef is Door)
                            openingLink.OpeningRef = document.Doors.AddRecord(openingLink.OpeningRef.GetKey() as Door, openingLink.OpeningRef as Door);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns an empty reader when the file's encryption state is not allowed by the flags, so
        /// loading then fails on the empty text rather than here.
        /// </summary>
        internal static TextReader PreProcessMXF(string path, bool isEncryptedReadAllowed, bool isPlaneReadAllowed)
        {
            // The whole file is loaded into memory before any check, and once more as a string
            // below.
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the document from fetching external DTDs or entities while
            // loading.
            xmlDoc.XmlResolver = null;
            // Load throws XmlException for malformed input and IO exceptions for a missing file.
            xmlDoc.Load(path);

            // Stays empty when neither branch allows reading.
            string xml = "";
            // Encrypted content is only turned into XML when the caller allows encrypted reads.
            if (XmlEncryptor.IsEncrypted(xmlDoc))
            {
                if(isEncryptedReadAllowed)
                    xml = XmlEncryptor.Decrypt(xmlDoc.OuterXml);
            }
            else
            {
                // Unencrypted content likewise needs its own permission.
                if (isPlaneReadAllowed)
                    xml = xmlDoc.OuterXml;
            }

            // eliminate floats, assume everthing else is pre-12 supported
            xml = xml.Replace("<float>", "").Replace("</float>", "");

            // The reader wraps the rewritten text, not the file, so the float tag removal is what
            // the deserializer sees.
            StringReader xmlReader = new StringReader(xml);

            return xmlReader;
        }

        /// <summary>
        /// Comparison ignores case and spaces in value, e.g. "Field Splice Plate" matches
        /// FieldSplicePlate. An unmatched name falls back to the first enum member.
        /// </summary>
        public static Enum StringToEnum(Type enumType, string value)
        {
            // Enum.GetNames throws ArgumentException when enumType is not an enum.
            string[] enumNames = Enum.GetNames(enumType);
            // Linear scan over names; value must not be null.
            for (int i = 0; i < enumNames.Length; i++)
            {
                // Enum.Parse receives the matched name, so a value matched only after removing
                // spaces parses too.
                if (enumNames[i].ToUpper().Equals(value.Replace(" ", "").ToUpper()))
                    return (Enum)Enum.Parse(enumType, enumNames[i], true);
            }
            // Unknown input silently maps to the first declared name; an empty enum throws
            // IndexOutOfRangeException.
            return (Enum)Enum.Parse(enumType, enumNames[0]);            
        }

        /// <summary>
        /// Returns a copy of the names in declaration order, so callers can modify it freely.
        /// </summary>
        public static List<string> GetEnumNameList(Type enumType)
        {
            // Filled in the same order Enum.GetNames gives, which IndexOfXmlName relies on.
            List<string> xmlNameList = new List<string>();
            // Throws for a type that is not an enum.
            string[] enumNames = Enum.GetNames(enumType);
            // A copy is built so callers may change the list freely.
            foreach (string enumName in enumNames)
            {
                // Names are stored as declared; matching later ignores case and spaces.
                xmlNameList.Add(enumName);
            }
            // The list order matches Enum.GetNames.
            return xmlNameList;
        }

        /// <summary>
        /// Matching rules are the same as StringToEnum: case and spaces in name are ignored.
        /// </summary>
        public static bool GetXmlNameExists(List<string> xmlNames, string name)
        {
            // Stops at the first match.
            foreach (string item in xmlNames)
            {
                // name must not be null; spaces are removed only from name, not from the list
                // entries.
                if (item.ToUpper().Equals(name.Replace(" ", "").ToUpper()))
                    return true;
            }
            // No match, or an empty list.
            return false;
        }

        /// <summary>
        /// Returns -1 when nothing matches, otherwise the position of the first matching entry.
        /// </summary>
        public static int IndexOfXmlName(List<string> xmlNames, string name)
        {
            // Linear scan in list order.
            foreach (string item in xmlNames)
            {
                // IndexOf finds the first equal string, which is the current item unless an
                // identical string appears earlier.
                if (item.ToUpper().Equals(name.Replace(" ", "").ToUpper()))
                    return xmlNames.IndexOf(item);
            }
            // Returned for no match or an empty list.
            return -1;
        }

        /// <summary>
        /// Fills either polyline or circle from one string. A circle ("C x,y,z N x,y,z R r")
        /// returns true at once; otherwise points are added to the caller's polyline and true means
        /// it holds at least two points.
        /// </summary>
        public static bool StringToPolyline(string str, ref Polyline polyline, ref Circle circle)
        {
            // Null or empty means no geometry, not an error.
            if (string.IsNullOrEmpty(str))
                return false;

            // separated into gaps with additional characters separated by spaces
            string[] strings = str.Split(new char[] { ' ' });

            // Tracks the previous token so each new token can be checked against the allowed
            // sequence.
            PolylineToken lastToken = PolylineToken.StartSequence;
            // Holds points awaiting a section: two for a segment, three for an arc, or centre and
            // normal for a circle.
            Point3dCollection collection = new Point3dCollection();
            // Switches to Arc on an "A" point and back to Segment once the arc is built.
            Polyline.SectionType lastSectionType = Polyline.SectionType.Segment;
            // Tokens are split on single spaces, so doubled spaces give an empty token that is
            // rejected as invalid.
            foreach (string s in strings)
            {
                // parse it
                float number = 0;
                // Stays at the origin for tokens that carry no point.
                Point3d point = new Point3d();
                // Rejects tokens out of sequence by returning InvalidSequence, which the switch
                // turns into an exception.
                PolylineToken token = ParseAndReturnToken(s, lastToken, ref point, ref number);

                //validation
                switch (token)
                {
                    // Plain points may follow anything except the parts of a circle.
                    case PolylineToken.Point:
                        // A point after centre or normal means the circle was interrupted.
                        if (lastToken == PolylineToken.Centre || lastToken == PolylineToken.Normal)
                            throw new MXFException("Invalid polyline pattern : Circle must begin pattern.");
                        // Accepted point; it joins the collection below.
                        break;
                    // A centre is accepted only as the first token.
                    case PolylineToken.Centre:
                        // Anything earlier makes the circle invalid.
                        if (lastToken != PolylineToken.StartSequence)
                            throw new MXFException("Invalid polyline pattern : Centre point must begin pattern.");
                        // Accepted centre; it is stored like a point.
                        break;
                    // A normal must come right after the centre.
                    case PolylineToken.Normal:
                        // Any other predecessor is rejected.
                        if (lastToken != PolylineToken.Centre)
                            throw new MXFException("Invalid polyline pattern : Normal point must follow centre.");
                        // Accepted normal; stored after the centre.
                        break;
                    // An arc through point needs the segment start point right before it.
                    case PolylineToken.ArcPoint:
                        // An arc without a preceding point is rejected.
                        if (lastToken != PolylineToken.Point)
                            throw new MXFException("Invalid polyline pattern : Arc through point must follow a segment point.");
                        // Accepted; the section type switches to Arc below.
                        break;
                    // A radius ends a circle definition; centre and normal must both be collected.
                    case PolylineToken.Radius:
                        {
                            // Exactly centre and normal were kept because the segment step skips
                            // the normal.
                            if (collection.Count == 2)
                            {
                                // Tokens after the radius are never read.
                                circle = new Circle(collection[0], collection[1], number);
                                // The polyline is left untouched for circles.
                                return true;
                            }
                            else
                                throw new MXFException("Invalid polyline pattern : Incomplete circle");
                        }
                    // InvalidSequence and StartSequence land here.
                    default:
                        // Any unrecognised or out-of-order token aborts the whole parse.
                        throw new MXFException("Invalid polyline pattern.");
                }

                // if arc segment
                if (token == PolylineToken.ArcPoint)
                    lastSectionType = Polyline.SectionType.Arc;

                // add the point
                collection.Add(point);

                // if in segment mode and we've added a second point (centre and normal of a circle are kept)
                if (lastSectionType == Polyline.SectionType.Segment && collection.Count == 2 && token != PolylineToken.Normal)
                {
                    // With two points in segment mode, e.g. "0,0,0 1,0,0", a line from the first
                    // to the second is added.
                    LineSeg3d segment = new LineSeg3d(collection[0], collection[1]);
                    // Adds the segment to the caller's polyline.
                    polyline.AddSection(segment);
                    // The segment end is kept as the start of the next section, so sections join
                    // end to end.
                    collection.Clear();
                    // Chains sections without repeating the shared point in the text.
                    collection.Add(segment.End);
                }
                // if in arc mode we've collected three points, change back to segment mode
                else if (lastSectionType == Polyline.SectionType.Arc && collection.Count == 3)
                {
                    // Set by the Arc constructor when the three points define an arc.
                    bool bIsValidArc;
                    // The collection holds start, through point and end; the constructor takes
                    // start, end, then through point.
                    Arc arc = new Arc(collection[0], collection[2], collection[1], out bIsValidArc);
                    // Collinear or coincident points give an invalid arc, which aborts the parse.
                    if (!bIsValidArc)
                        throw new MXFException("Invalid polyline pattern : Incorrect arc definition");

                    // remove the collected points
                    polyline.AddSection(arc);
                    // One "A" token covers one arc only; the next plain point starts a segment.
                    lastSectionType = Polyline.SectionType.Segment;
                    // Collected points are removed once the arc is added.
                    collection.Clear();
                    // The arc end starts the next section.
                    collection.Add(arc.To);
                }

                // current token is the previous
                lastToken = token;
            }

            // if we have points we can return a polyline
            return polyline.Points.Count > 1;
        }

        /// <summary>
        /// Tokens of the polyline and circle text grammar, plus the sequence start and an error
        /// marker.
        /// </summary>
        private enum PolylineToken
        {
            /// <summary>
            /// State before any token is read.
            /// </summary>
            StartSequence,
            /// <summary>
            /// A plain point.
            /// </summary>
            Point,
            /// <summary>
            /// Circle centre, written with a leading "C".
            /// </summary>
            Centre,
            /// <summary>
            /// Circle normal, written with a leading "N".
            /// </summary>
            Normal,
            /// <summary>
            /// Circle radius, written with a leading "R".
            /// </summary>
            Radius,
            /// <summary>
            /// Arc through point, written with a leading "A".
            /// </summary>
            ArcPoint,
            /// <summary>
            /// Returned for anything out of order or malformed.
            /// </summary>
            InvalidSequence
        }


        /// <summary>
        /// Classifies one space-separated token by its leading letter and the previous token,
        /// parsing its point or radius. Sequence errors return InvalidSequence; malformed numbers
        /// throw MXFException from StringToPoint3d.
        /// </summary>
        private static PolylineToken ParseAndReturnToken(string s, PolylineToken prevToken, ref Point3d pointValue, ref float floatValue)
        {
            // in absence of the token Arc and Normal this code is sufficient to parse simply based on existence of a ','
            if (string.IsNullOrEmpty(s))
                return PolylineToken.InvalidSequence;

            // if previous was a normal the only option is a radius
            if (prevToken == PolylineToken.Normal)
            {
                // A radius is a single number, so any comma or a missing "R" prefix is rejected.
                if (s.Contains(",") || !s.StartsWith("R"))
                    return PolylineToken.InvalidSequence;

                // remove the R
                s = s.TrimStart(new char[] { 'R' });

                // A radius near zero is rejected as it would describe no circle.
                if (float.TryParse(s, NumberStyles.Float, DotAsDecimalSeparator, out floatValue) && !Tolerance.IsNearZero(floatValue))
                    return PolylineToken.Radius;

                // Unparseable radius.
                return PolylineToken.InvalidSequence;
            }


            // otherwise we can have a Centre, Normal, ArcPoint, Point

            // get the index of the any characters
            const string charsStr = "ACN";
            // Any of the letters found at position 0 marks a tagged token.
            char[] chars = charsStr.ToCharArray();
            // Only a letter at the very start counts; a letter later in the token falls through
            // and fails in point parsing.
            if (s.IndexOfAny(chars) == 0)
            {
                // Set by the letter case below.
                PolylineToken type;
                // Dispatch on the leading letter.
                switch (s[0])
                {
                    // Arc through point.
                    case 'A':
                        // Must follow a plain point.
                        if (prevToken != PolylineToken.Point)
                            return PolylineToken.InvalidSequence;
                        // Arc through point accepted.
                        type = PolylineToken.ArcPoint;
                        break;
                    // Circle centre.
                    case 'C':
                        // Must be the first token.
                        if (prevToken != PolylineToken.StartSequence)
                            return PolylineToken.InvalidSequence;
                        // Centre accepted.
                        type = PolylineToken.Centre;
                        break;
                    // Circle normal.
                    case 'N':
                        // Must follow the centre.
                        if (prevToken != PolylineToken.Centre)
                            return PolylineToken.InvalidSequence;
                        // Normal accepted.
                        type = PolylineToken.Normal;
                        break;
                    // Not reachable given the IndexOfAny check, kept for the compiler.
                    default:
                        // Unrecognised leading letter.
                        return PolylineToken.InvalidSequence;
                }

                // remove the letter and parse the string
                s = s.TrimStart(chars);
                // TrimStart removes every leading A, C or N, so "AA1,2,3" still parses as a point.
                pointValue = StringToPoint3d(s);
                // Returns the tagged token with its point.
                return type;
            }
            else
            {
                // checks sequence
                if (prevToken == PolylineToken.Point || prevToken == PolylineToken.ArcPoint || prevToken == PolylineToken.StartSequence)
                {
                    // A plain point is allowed only at the start or after another point or arc
                    // point, never inside a circle.
                    pointValue = StringToPoint3d(s);
                    // Plain point accepted.
                    return PolylineToken.Point;
                }
                // A plain point inside a circle sequence.
                return PolylineToken.InvalidSequence;
            }
        }

        /// <summary>
        /// Writes the inverse of StringToPolyline: the first point, then each section's end, with
        /// arcs as "A&lt;through&gt; &lt;end&gt;", e.g. "0,0,0 1,0,0 A2,1,0 3,0,0". Returns null
        /// for any section that cannot be written.
        /// </summary>
        public static string PolylineToString(Polyline polyline)
        {

            // handle null and zero cases
            if (polyline == null || polyline.Points.Count == 0)
                return null;

            // Collects the written tokens.
            StringBuilder stringBuilder = new StringBuilder();

            // needs to be a dot even in non-english cultures
            DotAsDecimalSeparator.NumberGroupSeparator = "";

            // Section indices are point indices: a segment at i uses points i and i+1, an arc uses
            // i, i+1 and i+2.
            foreach (int i in polyline.SectionIndices)
            {
                // The type decides how many following points the section uses.
                Polyline.SectionType sectionType = polyline.GetSectionType(i);
                // An undefined section makes the whole string null rather than partial.
                if (sectionType == Polyline.SectionType.Null)
                    return null;

                // Guards against reading past the point list, e.g. a segment at i = 3 needs at
                // least 5 points.
                if (sectionType == Polyline.SectionType.Segment && polyline.Points.Count < i + 2)
                    return null;

                // An arc at i needs points up to i+2.
                if (sectionType == Polyline.SectionType.Arc && polyline.Points.Count < i + 3)
                    return null;

                // Only the first section writes its start point; later sections start at the
                // previous end.
                if (i == 0)
                {
                    // The start point of the whole polyline.
                    stringBuilder.Append(Point3dToString(polyline.Points[i]));
                    stringBuilder.Append(' ');
                }
                else
                {
                    // Later sections only need a separator, as their start is the previous end.
                    stringBuilder.Append(' ');
                }

                // A segment writes only its end point.
                if (sectionType == Polyline.SectionType.Segment)
                {
                    // Segment end point.
                    stringBuilder.Append(Point3dToString(polyline.Points[i + 1]));
                }
                else
                {
                    // The "A" prefix tells the reader the next point is the arc through point.
                    stringBuilder.Append('A');
                    // Arc through point.
                    stringBuilder.Append(Point3dToString(polyline.Points[i + 1]));
                    // Separator between through point and arc end.
                    stringBuilder.Append(' ');
                    // Arc end, written plain so the reader closes the arc with three points.
                    stringBuilder.Append(Point3dToString(polyline.Points[i + 2]));
                }
            }

            // return
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Writes "C&lt;centre&gt; N&lt;normal&gt; R&lt;radius&gt;", the only circle form
        /// StringToPolyline accepts, e.g. "C0,0,0 N0,0,1 R2.5".
        /// </summary>
        public static string CircleToString(Circle circle)
        {

            // handle null and zero cases
            if (circle == null)
                return null;

            // Collects the circle tokens.
            StringBuilder stringBuilder = new StringBuilder();

            // needs to be a dot even in non-english cultures
            DotAsDecimalSeparator.NumberGroupSeparator = "";


            // Leading letter marks the centre token.
            stringBuilder.Append('C');
            // Centre point.
            stringBuilder.Append(Point3dToString(circle.Centre));
            // The space before "N" separates the tokens for the reader's split on spaces.
            stringBuilder.Append(" N");
            // Normal point.
            stringBuilder.Append(Point3dToString(circle.Normal));
            // Radius written with a dot decimal; a near-zero radius here would fail to read back.
            stringBuilder.Append(string.Format(DotAsDecimalSeparator, " R{0:G}", circle.Radius));

            // return
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Used by StockLength.ToString, so its output defines stock length equality.
        /// </summary>
        public static string FloatToString(float number)
        {
            // Collects the number text.
            StringBuilder stringBuilder = new StringBuilder();
            // G on a float keeps at most about seven significant digits, so floats differing
            // beyond that print alike.
            stringBuilder.Append(string.Format(DotAsDecimalSeparator, "{0:G}", number));
            // Returns the written number.
            return stringBuilder.ToString();
        }
    }
}
