// The app's own view for an ad network's banner. On the phone the banner itself comes from the ad
// network, drawn by its renderer for this view; ad services are not rebuilt here, so it is a plain view.
using Xamarin.Forms;

namespace StartKids
{
    public class AdControlView : View
    {
    }
}
