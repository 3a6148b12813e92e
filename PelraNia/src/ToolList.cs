/*
 * Pairs an import identifier with a collection of ZalsaNiaTool entries as a data contract, so
 * DataContractSerializer can write and read both together.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace PelraNia
{
    [DataContract]
    public class ToolList
    {
        public ToolList(string importId) 
        {
            ImportId = importId;
            ToolsList = new Collection<ZalsaNiaTool>();
        }
        [DataMember]
        public string ImportId { get; set; }
        [DataMember]
        public Collection<ZalsaNiaTool> ToolsList { get; set; }

    }
}
