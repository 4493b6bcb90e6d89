// Replaces the Initializer.Init of each DevExpress.Maui package the app starts; on plain net10.0 there are no platform handlers to register.
namespace DevExpress.Maui.Core
{
    public static class Initializer
    {
        public static void Init()
        {
        }
    }
}

namespace DevExpress.Maui.CollectionView
{
    public static class Initializer
    {
        public static void Init()
        {
        }
    }
}

namespace DevExpress.Maui.Controls
{
    public static class Initializer
    {
        public static void Init()
        {
        }
    }
}

namespace DevExpress.Maui.Editors
{
    public static class Initializer
    {
        public static void Init()
        {
        }
    }
}

namespace DevExpress.Maui.Scheduler
{
    public static class Initializer
    {
        public static void Init()
        {
        }
    }
}
