/*
 * Connects ISetting objects to a .NET ApplicationSettingsBase store keyed by setting name.
 * GetSetting reads the raw stored value, wraps it in the requested ISetting type and calls Load.
 * SetSetting wraps the current value, applies a new one and writes back whatever Save returns.
 * Missing values and failures are replaced by UndefinedSetting, and ApplicationSettings must be
 * assigned before either call.
 */
#region Using directives

using System;
using System.Configuration;
#endregion

namespace TalviTra.UserSettings
{
    public class UserSettingsManager
    {
        private ApplicationSettingsBase applicationSettings;

        public ApplicationSettingsBase ApplicationSettings
        {
            get { return applicationSettings; }
            set { applicationSettings = value; }
        }

        public void SetSetting(string settingName, object settingValue, Type settingType)
        {
            // The current stored value only decides which constructor builds the setting; SetValue
            // then replaces its content.
            ISetting setting = InternalGetSetting(ApplicationSettings[settingName], settingType);
            // If the new value's type does not fit, the returned placeholder saves null, which
            // clears the stored entry.
            setting = setting.SetValue(settingValue);
            try
            {
                ApplicationSettings[settingName] = setting.Save();
            }
            catch
            {
                // When Save throws, the placeholder's Save puts null into the store.
                ApplicationSettings[settingName] = new UndefinedSetting(settingType).Save();
            }
        }

        public ISetting GetSetting(string settingName, Type settingType)
        {
            ISetting result;
            // A null or empty name skips the store lookup and yields a placeholder.
            if ((settingName == null) || (settingName == string.Empty))
            {
                result = InternalGetSetting(null, settingType);
            }
            else
            {
                result = InternalGetSetting(ApplicationSettings[settingName], settingType);
            }
            try
            {
                result.Load();
                return result;
            }
            catch
            {
                // Failures in Load, such as a document of the wrong shape, give a placeholder with
                // default values instead of an exception.
                return new UndefinedSetting(settingType);
            }
        }

        private ISetting InternalGetSetting(object applicationSettingValue, Type settingType)
        {
            if (applicationSettingValue == null)
            {                
                return new UndefinedSetting(settingType);
            }
            return CreateSetting(applicationSettingValue, settingType);
        }

        public static ISetting CreateSetting(object applicationSettingValue, Type settingType)
        {
            if (applicationSettingValue == null)
            {
                // For example, IntSetting built with a null value goes through its parameterless
                // constructor and so holds 0.
                return (ISetting)settingType.GetConstructor(Type.EmptyTypes).Invoke(null);
            }
            if ((applicationSettingValue != null) && (applicationSettingValue is string) && (((string)applicationSettingValue) == string.Empty))
            {
                return (ISetting)settingType.GetConstructor(Type.EmptyTypes).Invoke(null);
            }
            // The constructor is picked by the stored value's runtime type. An XmlDocument value
            // calls DxLayoutControlSetting(XmlDocument), and an int calls IntSetting(int).
            return (ISetting)settingType.GetConstructor(new Type[] { applicationSettingValue.GetType() }).Invoke(new object[] { applicationSettingValue });
        }
    }
}
