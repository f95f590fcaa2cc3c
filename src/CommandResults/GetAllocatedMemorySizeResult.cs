/*
 * Result reporting memory sizes: ROM, RAM and resources ROM as ints, plus the kind of RAM storage.
 * Values are stored without range checks, so negative sizes pass through.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public sealed class GetAllocatedMemorySizeResult : CommandResult {
        public int RamSize {
            get;
        }

        public RamStorageType RamStorageType {
            get;
            set;
        }

        public int RomSize {
            get;
        }

        /// <summary>
        /// Watch the argument order: ROM size comes first, then RAM, then resources ROM, then the
        /// storage type.
        /// </summary>
        public GetAllocatedMemorySizeResult(int romSize, int ramSize, int resourcesRomSize, RamStorageType ramStorageType) {
            this.RamSize = ramSize;
            this.RomSize = romSize;
            this.RamStorageType = ramStorageType;
            this.ResourcesRomSize = resourcesRomSize;
        }

        public int ResourcesRomSize { get; }
    }
}
