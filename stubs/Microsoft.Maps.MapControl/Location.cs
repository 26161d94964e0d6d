// Stand-in for the Bing Maps Silverlight control's Microsoft.Maps.MapControl.Location (not
// available): Braradex.Silverlight.Maps.CustomPushPin only names the type, as the type of CustomPushpin.Location.
namespace Microsoft.Maps.MapControl
{
    public class Location
    {
    }
}
