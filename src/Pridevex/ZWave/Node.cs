using System.Collections.Generic;

namespace Pridevex.ZWave
{
    /// <summary>
    /// One node of the stick's network, with the device classes its protocol info reports.
    /// </summary>
    public class Node
    {
        public Node(byte id, byte generic, byte specific)
        {
            Id = id;
            Generic = generic;
            Specific = specific;
        }

        public byte Id { get; }
        public byte Generic { get; }
        public byte Specific { get; }
    }

    /// <summary>
    /// The library type byte that follows the version text in the get version reply.
    /// </summary>
    public enum Library : byte
    {
        ControllerStaticLib = 1,
        ControllerLib = 2
    }

    /// <summary>
    /// The command classes each node supports, as kept in the stick's memory. A module reset
    /// leaves none.
    /// </summary>
    public class CmdClassStorage
    {
        private readonly Dictionary<byte, byte[]> supportedClasses = new Dictionary<byte, byte[]>();

        public void ClearEEPROMData()
        {
            supportedClasses.Clear();
        }
    }
}
