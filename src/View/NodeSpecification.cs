using System;

namespace Logbook.Code.View
{
    /// <summary>
    /// The Tag of every tree node: what kind of node it is and what it stands for (a serial
    /// number as a string, a dive as a SmallType, null for the others).
    /// </summary>
    public class NodeSpecification
    {
        public NodeSpecification(NodeType typeOfNode, object data)
        {
            TypeOfNode = typeOfNode;
            Data = data;
        }

        public NodeType TypeOfNode { get; private set; }

        public object Data { get; private set; }
    }

    /// <summary>
    /// What a dive node needs: the dive's id, and what its text is made of.
    /// </summary>
    public class SmallType
    {
        public UInt32 Id { get; set; }

        public DateTime StartDiveTime { get; set; }

        public ushort DiveNumber { get; set; }

        public bool Deleted { get; set; }

        public byte Units { get; set; }

        public byte Frequency { get; set; }
    }
}
