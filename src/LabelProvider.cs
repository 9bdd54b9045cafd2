/*
 * Exposes a name read from the string resources as its Name property.
 */
namespace App
{
    public sealed class LabelProvider : ObservableBase, INamed
    {
        public LabelProvider()
        {
        }

        public string Name
        {
            get
            {
                // ReadString runs on every get; this class keeps no copy.
                return StringResources.ReadString(10818);
            }
        }
    }
}
