/*
 * Presents one datapoint type or subtype as a selectable item for a communication object instance.
 * IsSelected stays in step with that instance's DatapointTypes collection in both directions.
 * Setting IsSelected adds or removes the datapoint through the collection's own methods, while
 * outside changes to the collection reach the wrapper through its CollectionChanged handler. The
 * subscription made in the constructor keeps the wrapper referenced from the collection until
 * Dispose removes it, and after that the add and remove methods do nothing.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Knx.Sdk.Demos.DcaApp.ViewModel;
using Knx.Ets.Sdk.MasterData;
using Knx.Ets.Sdk.Project;
using Knx.Ets.Sdk;

namespace Knx.Sdk.Demos.DcaApp.ViewModel
{
    public class DataPointWrapper : ViewModelBase
    {

        private bool _isSelected;
        private bool _disposed;

        public DataPointWrapper(ComObjectInstanceRef parentInstanceRef, DomObject datapoint)
        {
            ComObjectInstance = parentInstanceRef;
            DataPointType = datapoint;
            // The initial state comes from current membership, read before the handler is
            // attached.
            _isSelected = parentInstanceRef.DatapointTypes.Contains(datapoint);
            parentInstanceRef.DatapointTypes.CollectionChanged += DatapointTypesOnCollectionChanged;
 
        }

        /// <summary>
        /// Only notifications that list this wrapper's datapoint in NewItems or OldItems change the
        /// flag. The field is set directly, not through IsSelected, so no add or remove is sent
        /// back to the collection.
        /// </summary>
        private void DatapointTypesOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            if (args.NewItems != null && args.NewItems.Contains(DataPointType))
            {
                _isSelected = true;
                OnPropertyChanged("IsSelected");
            }
            else if (args.OldItems != null && args.OldItems.Contains(DataPointType))
            {
                _isSelected = false;
                OnPropertyChanged("IsSelected");
            }
        }

        private ComObjectInstanceRef ComObjectInstance { get; set; }
        private DomObject DataPointType { get; set; }

        
        /// <summary>
        /// True when the datapoint's object size matches the communication object's, with a subtype
        /// judged by its parent type's size. Any other kind of datapoint, or null, gives false.
        /// </summary>
        public bool HasCorrectLength
        {
            get
            {
                var dpt = DataPointType as DatapointType;
                if (dpt != null)
                {
                    return dpt.ObjectSize == ComObjectInstance.ObjectSize;
                }
                var dpst = DataPointType as DatapointSubtype;
                if (dpst != null)
                {
                    return dpst.Parent.ObjectSize == ComObjectInstance.ObjectSize;
                }

                return false;
            }
        }

        public string Text
        {
            get { return DataPointType == null ? string.Empty : DataPointType.ToString(); }
        }

        public bool IsSubType
        {
            get { return DataPointType != null && DataPointType is DatapointSubtype; }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Setting the same value does nothing, so a repeated binding update never adds or
                // removes twice.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    // Subtypes and types go through separate collection methods. The collection
                    // then raises CollectionChanged, and the handler sets the already-updated flag
                    // again.
                    if (value)
                    {
                        // selected
                        if (IsSubType)
                        {
                            AddDatapointSubtypeToComObject((DatapointSubtype)DataPointType);
                        }
                        else
                        {
                            AddDatapointTypeToComObject((DatapointType)DataPointType);
                        }
                    }
                    else
                    {
                        // deselected
                        if (IsSubType)
                        {
                            RemoveDatapointSubtypeFromComObject((DatapointSubtype)DataPointType);
                        }
                        else
                        {
                            RemoveDatapointTypeFromComObject((DatapointType)DataPointType);
                        }
                    }

                    OnPropertyChanged("IsSelected");
                }
            }
        }
        public void AddDatapointTypeToComObject(DatapointType dpt)
        {
            // After Dispose the instance reference is null, so these calls become no-ops.
            if (ComObjectInstance != null)
            {
                ComObjectInstance.DatapointTypes.AddDatapointType(dpt);
            }
        }
        public void AddDatapointSubtypeToComObject(DatapointSubtype dpt)
        {
            if (ComObjectInstance != null)
            {
                ComObjectInstance.DatapointTypes.AddDatapointSubType(dpt);
            }
        }
        public void RemoveDatapointTypeFromComObject(DatapointType dpt)
        {
            if (ComObjectInstance != null)
            {
                // The removal methods take a sequence, so the single datapoint is wrapped in a
                // one-element array.
                ComObjectInstance.DatapointTypes.RemoveDatapointTypes(new[] { dpt });
            }
        }
        public void RemoveDatapointSubtypeFromComObject(DatapointSubtype dpt)
        {
            if (ComObjectInstance != null)
            {
                ComObjectInstance.DatapointTypes.RemoveDatapointSubtypes(new[] { dpt });
            }
        }

        public override void Dispose()
        {
            if (!_disposed)
            {
                base.Dispose();
                // Removing the handler releases the collection's reference to this wrapper. The
                // _disposed flag makes a second Dispose a no-op.
                ComObjectInstance.DatapointTypes.CollectionChanged -= DatapointTypesOnCollectionChanged;
                ComObjectInstance = null;
                DataPointType = null;
                _disposed = true;
            }
        }
    }
}
