/*
 * file: GeneralInformation.cs
 * class GeneralInformation is a complex element in MXF which has all its properties as an attribute
 * 
 * */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// Holds document-wide totals and a collection of per-gauge plated joint entries, converted to
    /// and from a schema MxfGeneralInformation. Every scalar accessor runs the owner document's get
    /// or put check first.
    /// </summary>
    public class GeneralInformation : MXFElement
    {
        private float _TotalActualCube;
        private float _TotalNominalStockCube;
        private float _TotalNominalPickingCube;
        private float _PlatedJointsQuantity;
        private float _PlateArea;
        /// <summary>
        /// Created in the constructor and never replaced from outside, since the property setter is
        /// private. Load appends to it rather than clearing it.
        /// </summary>
        private ObjectCollection<GaugedPlatedJointsQuantity> _GaugedPlatedJointsQuantity;

        internal GeneralInformation(Document document)
            : base(document)
        {
            // Built here so that IsValid, Load and Save can use the collection without a null
            // check.
            GaugedPlatedJointsQuantity = new ObjectCollection<GaugedPlatedJointsQuantity>(
                OwnerDocument);
        }

        internal bool IsValid
        {
            get
            {
                // True when any scalar total is nonzero or at least one gauged entry exists. For
                // example, all five totals at 0 with one gauged entry still gives true, while all
                // zeros with an empty collection gives false.
                return !(TotalActualCube == 0 
                    && TotalNominalStockCube == 0 
                    && TotalNominalPickingCube == 0 
                    && PlatedJointsQuantity == 0 
                    && PlateArea == 0) 
                    || _GaugedPlatedJointsQuantity.GetItemCount() != 0;
            }
        }

        public float TotalActualCube
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _TotalActualCube;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _TotalActualCube = value;
            }
        }

        public float TotalNominalStockCube
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _TotalNominalStockCube;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _TotalNominalStockCube = value;
            }
        }

        public float TotalNominalPickingCube
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _TotalNominalPickingCube;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _TotalNominalPickingCube = value;
            }
        }

        public float PlatedJointsQuantity
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _PlatedJointsQuantity;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _PlatedJointsQuantity = value;
            }
        }

        public float PlateArea
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _PlateArea;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _PlateArea = value;
            }
        }

        public ObjectCollection<GaugedPlatedJointsQuantity> GaugedPlatedJointsQuantity
        {
            get
            {
                return _GaugedPlatedJointsQuantity;
            }
            private set
            {
                _GaugedPlatedJointsQuantity = value;
            }
        }

        internal void Load(SCHEMA.MxfGeneralInformation generalInformation)
        {
            if (generalInformation != null)
            {
                // Scalars are copied unconditionally, so an attribute absent from the schema
                // object carries over whatever default value it holds there.
                TotalActualCube = generalInformation.totalActualCube;
                TotalNominalStockCube = generalInformation.totalNominalStockCube;
                TotalNominalPickingCube = generalInformation.totalNominalPickingCube;
                PlatedJointsQuantity = generalInformation.platedJointsQuantity;
                PlateArea = generalInformation.plateArea;

                // Each schema entry becomes a new GaugedPlatedJointsQuantity and is loaded before
                // it is added. An entry that fails validation throws before it reaches the
                // collection.
                try
                {
                    GaugedPlatedJointsQuantity gaugedPlatedJointsQuantity;
                    foreach (SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity schemaGaugedPlatedJointsQuantity
                        in generalInformation.GaugedPlatedJointsQuantityList)
                    {
                        gaugedPlatedJointsQuantity = new GaugedPlatedJointsQuantity(OwnerDocument);
                        gaugedPlatedJointsQuantity.Load(schemaGaugedPlatedJointsQuantity);
                        GaugedPlatedJointsQuantity.CreateItem(gaugedPlatedJointsQuantity);
                    }

                }
                catch (MXFException me)
                {
                    // Adds this element's description to the exception, then rethrows with a bare
                    // throw so the original stack trace is kept.
                    me.AddDetail(ToString(), "");
                    throw;
                }
            }
        }

        internal void Save(ref SCHEMA.MxfGeneralInformation generalInformation)
        {
            generalInformation.totalActualCube = TotalActualCube;
            generalInformation.totalNominalStockCube = TotalNominalStockCube;
            generalInformation.totalNominalPickingCube = TotalNominalPickingCube;
            generalInformation.platedJointsQuantity = PlatedJointsQuantity;
            generalInformation.plateArea = PlateArea;
            try
            {
                // The schema list is only created when there is at least one entry. With none, the
                // output object's list is left as the caller provided it.
                if (_GaugedPlatedJointsQuantity.GetItemCount() > 0)
                {
                    generalInformation.GaugedPlatedJointsQuantityList = new List<SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity>();

                    SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity schemaGaugedPlatedJointsQuantity;
                    // Entries are written in collection order, each into a fresh schema object
                    // that is passed by ref to the entry's own Save.
                    foreach (GaugedPlatedJointsQuantity gaugedPlatedJointsQuantity in _GaugedPlatedJointsQuantity)
                    {
                        schemaGaugedPlatedJointsQuantity = new SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity();

                        gaugedPlatedJointsQuantity.Save(ref schemaGaugedPlatedJointsQuantity);
                        generalInformation.GaugedPlatedJointsQuantityList.Add(schemaGaugedPlatedJointsQuantity);
                    }

                }
            }
            catch (MXFException me)
            {
                me.AddDetail(ToString(), "");
                throw;
            }
        }

    }

    /// <summary>
    /// One gauge and quantity pair with an optional plate area. The area carries its own flag, so
    /// Save can tell an area of 0 apart from an area that was never given.
    /// </summary>
    public class GaugedPlatedJointsQuantity : MXFElement
    {
        //Members
        int _Quantity;
        string _Gauge;
        float _Area;
        /// <summary>
        /// Set only by the Area setter and never cleared. Once an area is assigned, even 0, it
        /// counts as specified.
        /// </summary>
        bool _areaSpecified;

        //Methods

        ////constructor
        [System.ComponentModel.Browsable(false)]
        public GaugedPlatedJointsQuantity(Document document)
            : base(document)
        {
        }

        ////public methods, property getter/setters
        public int Quantity
        {
            get { OwnerDocument.GetAllowedCheck(); return _Quantity; }
            set { OwnerDocument.PutAllowedCheck(); _Quantity = value; }
        }
        public string Gauge
        {
            get { OwnerDocument.GetAllowedCheck(); return _Gauge; }
            set { OwnerDocument.PutAllowedCheck(); _Gauge = value; }
        }
        public float Area
        {
            get { OwnerDocument.GetAllowedCheck(); return _Area; }
            set { OwnerDocument.PutAllowedCheck(); _Area = value; _areaSpecified = true; }
        }

        internal void Load(MxfGeneralInformationGaugedPlatedJointsQuantity gaugedPlatedJointsQuantity)
        {
            //GaugedPlatedJointQuantity:Attribute:gaugedPlatedJointsQuantity 
            Quantity = gaugedPlatedJointsQuantity.gaugedPlatedJointsQuantity;

            //GaugedPlatedJointQuantity:Attribute:platedJointsGauge 
            if (gaugedPlatedJointsQuantity.platedJointsGauge != null) Gauge = gaugedPlatedJointsQuantity.platedJointsGauge;
            else
            {
                // Without load validation, a missing gauge is tolerated and Gauge stays null.
                if (OwnerDocument.bValidationOnLoad) throw new MXFException(ToString(), "", "gaugedPlatedJointsQuantity Gauge not found");
            }

            //GaugedPlatedJointQuantity:Attribute:gaugedPlateArea 
            if (gaugedPlatedJointsQuantity.gaugedPlateAreaSpecified)
                Area = gaugedPlatedJointsQuantity.gaugedPlateArea;
        }

        /// <summary>
        /// Gauge is required only when save validation is on. The plate area is written only for
        /// MXF 5R1 or later; for older versions, the schema object's area and specified flag are
        /// not touched at all.
        /// </summary>
        internal void Save(ref SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity gaugedPlatedJointsQuantity)
        {
            //GaugedPlatedJointQuantity:Attribute:gaugedPlatedJointsQuantity 
            gaugedPlatedJointsQuantity.gaugedPlatedJointsQuantity = Quantity;

            //GaugedPlatedJointQuantity:Attribute:platedJointsGauge 
            if (Gauge != null) gaugedPlatedJointsQuantity.platedJointsGauge = Gauge;
            else if (OwnerDocument.bValidationOnSave) throw new MXFException(ToString(), gaugedPlatedJointsQuantity.ToString(), "GaugedPlatedJointsQuantity Gauge not found");

            //GaugedPlatedJointQuantity:Attribute:gaugedPlateArea
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                // Mirrors whether Area was ever assigned, so a loaded entry keeps the area
                // optional exactly as it was in the source.
                if (_areaSpecified)
                {
                    gaugedPlatedJointsQuantity.gaugedPlateArea = Area;
                    //Need to set this flag to true for cases when specified is checked after Area is already asigned
                    gaugedPlatedJointsQuantity.gaugedPlateAreaSpecified = true;
                }
                else
                {
                    gaugedPlatedJointsQuantity.gaugedPlateAreaSpecified = false;
                }
            }
        }
    }

    /// <summary>
    /// Groups items into buckets keyed by K, kept in key order by a SortedDictionary. Each bucket
    /// is a read-only collection of items whose key compares equal. T must be cloneable because
    /// re-keying an item uses item.Clone() cast to K, so on that path the clone has to be a K.
    /// </summary>
    public class ObjectDictionary<K, T> : MXFElement
        where T : ICloneable
    {
        internal ObjectDictionary(Document document)
            : this(document, null)
        {
        }
        internal ObjectDictionary(Document document, IComparer<K> comparer)
            : base(document)
        {
            // A null comparer falls back to the default ordering for K.
            if (comparer != null)
                Bucket = new SortedDictionary<K, ObjectCollectionReadOnly<T>>(comparer);
            else
                Bucket = new SortedDictionary<K, ObjectCollectionReadOnly<T>>();
            
        }

        SortedDictionary<K, ObjectCollectionReadOnly<T>> _Bucket;
        internal SortedDictionary<K, ObjectCollectionReadOnly<T>> Bucket
        {
            get { return _Bucket; }
            set { _Bucket = value; }
        }

        /// <summary>
        /// Walks the buckets in sorted key order and returns the first item of the bucket at
        /// position index. With key A holding two items and key B holding one, GetItemAt(1) returns
        /// B's only item. index must lie below GetItemCount; otherwise keyvalue stays at its
        /// default and there is no bucket to read from.
        /// </summary>
        public T GetItemAt(int index)
        {
            KeyValuePair<K, ObjectCollectionReadOnly<T>> keyvalue = new KeyValuePair<K, ObjectCollectionReadOnly<T>>();
            int i = 0;
            foreach (KeyValuePair<K, ObjectCollectionReadOnly<T>> tPair in Bucket)
            {
                if (i == index)
                {
                    keyvalue = tPair;
                    break;
                }
                
                ++i;
            }
            return keyvalue.Value.GetItemAt(0);
        }
        
        /// <summary>
        /// Counts buckets, that is distinct keys, not items. In the example above, it returns 2
        /// although three items are stored.
        /// </summary>
        public int GetItemCount()
        {
            return Bucket.Count;
        }

        internal T AddRecord(K key, T item)
        {
            ObjectCollectionReadOnly<T> tList;
            // Items whose keys compare equal under the comparer share one bucket, and a new key
            // first gets an empty bucket. The method returns whatever the bucket's CreateItem
            // returns.
            if (Bucket.ContainsKey(key))
            {
                tList = Bucket[key];
            }
            else
            {
                tList = new ObjectCollectionReadOnly<T>(OwnerDocument);
                Bucket[key] = tList;
            }

            return tList.CreateItem(item);
        }

        internal T Remove(K key, int index)
        {
            // After removal, a bucket left empty also loses its key, so GetItemCount and GetItemAt
            // never see an empty bucket.
            T returnItem = Bucket[key].Remove(index);
            
            // if bucket empty the remove it from 
            if (Bucket[key].GetItemCount() == 0)
                Bucket.Remove(key);

            return returnItem;
        }
        
        /// <summary>
        /// Looks for one item that no longer matches its bucket's key and moves it. The loop breaks
        /// after the first move because the move changes Bucket, and continuing a foreach over a
        /// modified SortedDictionary would throw. So at most one item is moved per call.
        /// </summary>
        internal void SynchroniseElements()
        {
            foreach (K key in Bucket.Keys)
            {
                if (CheckListOfElements(key))
                    break;
            }
        }

        /// <summary>
        /// Returns true as soon as one item of this bucket has been moved. That ends the scan
        /// before the changed bucket is indexed again.
        /// </summary>
        private bool CheckListOfElements(K Key)
        {
            for (int i = 0; i < Bucket[Key].GetItemCount(); ++i)
            {
                if (FindElementToSynchronise(Key, i))
                    return true;
            }

            return false;
        }

        private bool FindElementToSynchronise(K Key, int i)
        {
            // An item is out of place when it no longer Equals its bucket's key. It is first
            // offered to another existing bucket. Failing that, it is removed and re-added under a
            // key made from its own clone, which creates a fresh bucket. Either path returns true.
            if (!Bucket[Key].GetItemAt(i).Equals(Key))
            {
                if(TryMoveElement(Key, i))
                    return true;

                T item = Remove(Key, i);
                AddRecord((K)item.Clone(), item);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns right after a move, for the same reason as SynchroniseElements: the move has
        /// changed Bucket while its keys are being enumerated.
        /// </summary>
        private bool TryMoveElement(K Key, int i)
        {
            foreach (K key in Bucket.Keys)
            {
                if (CheckForTheListOfTheSameElements(key, Key, i))
                    return true;
            }

            return false;
        }

        private bool CheckForTheListOfTheSameElements(K newKey, K Key, int i)
        {
            // Skips the item's current bucket. Another bucket is chosen as the target when that
            // bucket's first item Equals the item being moved.
            if (!Key.Equals(newKey))
            {
                if (Bucket[newKey].GetItemAt(0).Equals(Bucket[Key].GetItemAt(i)))
                {
                    MoveElementsToRightList(newKey, Key, i);
                    return true;
                }
            }

            return false;
        }

        private void MoveElementsToRightList(K newKey, K Key, int i)
        {
            // Removal happens before AddRecord, so if the item was alone in its old bucket, that
            // key is dropped before the item lands in its new bucket.
            T item = Remove(Key, i);
            AddRecord(newKey, item);
        }
    }
}
