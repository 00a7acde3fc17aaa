using System.Configuration;
using System.Web.Profile;

namespace TuanStu.Web
{
    /// <summary>
    /// Base of the generated ProfileCommon. Mono's ProfileBase.Save writes only the values that
    /// were set, and the pages change FavoriteList and ShoppingCart in place, so Save sets each
    /// property to its own value first.
    /// </summary>
    public class SiteProfile : ProfileBase
    {
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
