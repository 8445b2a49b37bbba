// Stand-in for Volo.Abp.Localization and Volo.Abp.UI (not served here): the resource options that
// MixingValveAuthHttpApiModule configures.
namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Adds a missing resource in this stub; ABP throws for a type never added.
        /// </summary>
        public LocalizationResource Get<TResource>() => this.GetOrAdd(typeof(TResource), () => new());
    }

    public class LocalizationResource : List<Type>
    {
        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            AddRange(types);
            return this;
        }
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource;
}
