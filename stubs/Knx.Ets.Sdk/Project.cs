// Stand-in for the ETS SDK (the host program that loads the add-in), which cannot be had here:
// only the types and members the add-in's code uses.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using Knx.Ets.Sdk.MasterData;

namespace Knx.Ets.Sdk
{
    public class DomObject
    {
    }

    public interface IInitializationContext
    {
        XmlDocument Configuration { get; }
        XmlDocument UserConfiguration { get; }
        Project.Project Project { get; }
    }
}

namespace Knx.Ets.Sdk.MasterData
{
    public class DatapointType : DomObject
    {
        public int ObjectSize { get; set; }
    }

    public class DatapointSubtype : DomObject
    {
        public DatapointType Parent { get; set; }
    }
}

namespace Knx.Ets.Sdk.Project
{
    public class Project
    {
        public IDictionary<string, byte[]> AddinData { get; } = new Dictionary<string, byte[]>();
    }

    public class Device : DomObject
    {
        public string IndividualAddressString { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// The address, a space, the name: callers take the first token as the address.
        /// </summary>
        public override string ToString()
        {
            return IndividualAddressString + " " + Name;
        }
    }

    public class ComObjectInstanceRef
    {
        public int ObjectSize { get; set; }
        public DatapointTypeCollection DatapointTypes { get; } = new DatapointTypeCollection();
    }

    public class DatapointTypeCollection : ObservableCollection<DomObject>
    {
        public void AddDatapointType(DatapointType type)
        {
            Add(type);
        }

        public void AddDatapointSubType(DatapointSubtype subtype)
        {
            Add(subtype);
        }

        public void RemoveDatapointTypes(IEnumerable<DatapointType> types)
        {
            foreach (var type in types.ToList())
                Remove(type);
        }

        public void RemoveDatapointSubtypes(IEnumerable<DatapointSubtype> subtypes)
        {
            foreach (var subtype in subtypes.ToList())
                Remove(subtype);
        }
    }
}
