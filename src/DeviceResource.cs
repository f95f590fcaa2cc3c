/*
 * Immutable record holding a 16-bit address, a resource byte array and a name; the array is stored
 * by reference, not copied.
 */
namespace VisualizationContext.Messages {
    public sealed class DeviceResource {
        public ushort Address {
            get;
        }

        public byte[] Resource {
            get;
        }

        public string Name {
            get;
        }

        public DeviceResource(ushort address, byte[] resource, string name) {
            this.Address = address;
            this.Resource = resource;
            this.Name = name;
        }
    }
}
