namespace Org.Jetbrains.Kotlinx.KotlinxSerializationJsonJvm {
    
    
    public partial class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
    }
}
