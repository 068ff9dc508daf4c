namespace BrainUART {
    internal class Resources {
        private static System.Resources.ResourceManager manager;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((object)manager == null) {
                    manager = new System.Resources.ResourceManager("BrainUART.Resources",
                        typeof (Resources).Assembly);
                }

                return manager;
            }
        }

        internal static string GetString(StringResources id) {
            return
                (string)
                    Microsoft.SPOT.ResourceUtility.GetObject(ResourceManager, id);
        }

        [global::System.Serializable]
        internal enum StringResources : short {
            String1 = 1228,
        }
    }
}
