/*
 * Reads and writes named entries of an ApplicationSettingsBase through ISetting wrappers of a type
 * the caller supplies. The stored value is wrapped by reflection, using the constructor that takes
 * its runtime type. Writes pass a value through SetValue and store Save's result, and reads call
 * Load and return the wrapper.
 */
namespace DMTStoragePanel.UserSettings
{
    using System;
    using System.Configuration;

    public class UserSettingsManager
    {
        ApplicationSettingsBase applicationSettings;

        public ApplicationSettingsBase ApplicationSettings
        {
            get { return applicationSettings; }
            set { applicationSettings = value; }
        }

        public void SetSetting(string settingName, object settingValue, Type settingType)
        {
            ISetting setting = InternalGetSetting(ApplicationSettings[settingName], settingType);
            setting = setting.SetValue(settingValue);
            try
            {
                // If Save throws, the entry is set to null, which is what an UndefinedSetting
                // saves.
                ApplicationSettings[settingName] = setting.Save();
            }
            catch
            {
                ApplicationSettings[settingName] = new UndefinedSetting(settingType).Save();
            }
        }

        public ISetting GetSetting(string settingName, Type settingType)
        {
            ISetting setting = InternalGetSetting(ApplicationSettings[settingName], settingType);
            try
            {
                setting.Load();
                return setting;
            }
            catch
            {
                return new UndefinedSetting(settingType);
            }
        }

        ISetting InternalGetSetting(object applicationSettingValue, Type settingType)
        {
            if (applicationSettingValue == null)
                return new UndefinedSetting(settingType);
            return CreateSetting(applicationSettingValue, settingType);
        }

        public static ISetting CreateSetting(object applicationSettingValue, Type settingType)
        {
            if (applicationSettingValue == null)
                return (ISetting)settingType.GetConstructor(Type.EmptyTypes).Invoke(null);
            // Picks the public constructor that accepts the stored value's type, for example an
            // XmlDocument entry with DxLayoutControlSetting. If none matches, GetConstructor
            // yields null and the Invoke call throws, outside the try blocks of the calling
            // methods.
            return (ISetting)settingType.GetConstructor(new Type[] { applicationSettingValue.GetType() }).Invoke(new object[] { applicationSettingValue });
        }
    }

}
