/*
 * Backs the ASP.NET profile with rows of the Profile table, a row for each user and property.
 * GetPropertyValues runs one query per property and hands back any stored text as a serialized
 * value, which the profile deserializes when the property is first read. A property with no row
 * keeps its default. SetPropertyValues writes only dirty values, which is why SiteProfile.Save
 * reassigns every property before calling the base Save.
 */
using System;
using System.Configuration;
using System.Web.Profile;
using TuanStu.DAL;

namespace TuanStu.Web
{
    /// <summary>
    /// Keeps profile values as text in the Profile table, one row a user and property. Only
    /// loading and saving are supported; the management members throw NotSupportedException.
    /// </summary>
    public class SqliteProfileProvider : ProfileProvider
    {
        /// <summary>
        /// Overridden because the base class requires it. No query filters on it.
        /// </summary>
        public override string ApplicationName { get; set; }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            // The user's name comes from the context's UserName entry, and every query here
            // filters on it.
            string userName = (string)context["UserName"];
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                object text = SqlHelper.ExecuteScalar("SELECT Value FROM Profile WHERE UserName = ? AND PropertyName = ?", userName, property.Name);
                if (text != null)
                {
                    // Setting Deserialized to false makes the profile turn the stored text back
                    // into an object on first access, such as the XML of ShoppingCart.
                    value.SerializedValue = text;
                    value.Deserialized = false;
                }
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            string userName = (string)context["UserName"];
            foreach (SettingsPropertyValue value in collection)
            {
                // Only values marked dirty are written, so an untouched property keeps its stored
                // row.
                if (value.IsDirty)
                {
                    // INSERT OR REPLACE overwrites the earlier row only when a unique key of the
                    // table covers UserName and PropertyName. Otherwise each save adds another
                    // row.
                    SqlHelper.ExecuteNonQuery("INSERT OR REPLACE INTO Profile (UserName, PropertyName, Value) VALUES (?, ?, ?)",
                        userName, value.Name, value.SerializedValue);
                }
            }
        }

        /// <summary>
        /// Any profile administration tool that calls these members fails at once.
        /// </summary>
        public override int DeleteProfiles(ProfileInfoCollection profiles) { throw new NotSupportedException(); }
        public override int DeleteProfiles(string[] usernames) { throw new NotSupportedException(); }
        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
    }
}
