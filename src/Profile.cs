/*
 * File: Profile.cs
 * Class Profile represents Profile in MxfStructureLibrary, supporting classes are in the same file
 * 
 * */
using System;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// A profile shape held either as a circle or as a polyline. The circle takes precedence
    /// whenever it is set.
    /// </summary>
    public class Profile : MXFElement
    {
        //Members
        private Circle _circle;
        private Polyline _polyline;

        //Methods

        ////constructor
        [System.ComponentModel.Browsable(false)]
        public Profile(Document document)
            : base(document)
        {
            // A new profile has no circle, so IsCircle is false and it serializes its empty
            // polyline.
            _circle = null;
            _polyline = new Polyline();
        }

        ////public methods, property getter/setters
        public Circle Circle
        {
            get { OwnerDocument.GetAllowedCheck(); return _circle; }
            set { OwnerDocument.PutAllowedCheck(); _circle = value; }
        }
        public Polyline Polyline
        {
            get { OwnerDocument.GetAllowedCheck(); return _polyline; }
            set { OwnerDocument.PutAllowedCheck(); _polyline = value; }
        }

        public bool IsCircle
        {
            get { return (_circle != null); }
        }

        internal void Load(SCHEMA.Profile profile)
        {
            //Profile:Attribute:polyline 
            try
            {
                // StringToPolyline fills _polyline or _circle through ref parameters. A false
                // result is an error only under load validation.
                if (!Utilities.StringToPolyline(profile.polyline, ref _polyline, ref _circle) && OwnerDocument.bValidationOnLoad)
                    throw new MXFException("Polyline information not found");
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), "Profile.Load");
                throw;
            }
        }

        internal void Save(ref SCHEMA.Profile profile)
        {
            //Profile:Attribute:polyline 
            try
            {
                // A set circle is written instead of the polyline, matching ToString.
                string apolyline = IsCircle ? Utilities.CircleToString(_circle) : Utilities.PolylineToString(_polyline);
                profile.polyline = apolyline;
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), "Profile.Save");
                throw;
            }
        }
        
        /// <summary>
        /// Two profiles are equal when they serialize to the same string, and GetHashCode hashes
        /// that same string, so equal profiles hash alike. Both results follow the current shape
        /// and change when it changes.
        /// </summary>
        public override bool Equals(object obj)
        {
            var profile = obj as Profile;
            if (profile == null) return false;
            else return (ToString() == profile.ToString());
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode(); 
        }

        public override string ToString()
        {
            return IsCircle ? Utilities.CircleToString(_circle) : Utilities.PolylineToString(_polyline);
        }

    }
    
}
