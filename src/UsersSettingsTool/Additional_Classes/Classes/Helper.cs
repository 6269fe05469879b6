using Microsoft.Xrm.Sdk;

namespace UsersSettingsTool.Additional_Classes.Classes
{
    public static class Helper
    {
        /// <summary>
        /// The entity's attribute as T where the entity holds it, else the default value.
        /// </summary>
        public static T GetValue<T>(string attributeName, Entity entity, T defaultValue)
        {
            return entity.Contains(attributeName) ? (T)entity[attributeName] : defaultValue;
        }

        /// <summary>
        /// The same for a linked column, held under "alias.column".
        /// </summary>
        public static T GetAliasedValue<T>(string attributeName, Entity entity, T defaultValue)
        {
            return GetValue(attributeName, entity, defaultValue);
        }
    }
}
