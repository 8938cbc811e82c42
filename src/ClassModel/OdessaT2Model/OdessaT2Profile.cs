/*
 * Wraps a device Profile with new volume and equalizer sub-models, and copies the profile's name
 * into ProfileNameLocal whenever the device profile is assigned. Each setter raises a change
 * notification through the base class.
 */
using Contract.Common;
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.Model;
using System;

namespace Ixtelin.Synapse3.OdessaT2Model
{
    public partial class OdessaT2Profile : ObservableObjectModel
    {
        /// <summary>
        /// Kept apart from profileNameLocal, and left null by the constructor until assigned.
        /// </summary>
        private string profileName;
        private VolumeLevelModel volume;
        private EqualizerModel equalizer;
        private Profile deviceProfile;
        private string profileNameLocal;

        public String ProfileName
        {
            get { return profileName; }
            set { profileName = value; OnPropertyChanged<string>(nameof(ProfileName)); }
        }

        public VolumeLevelModel Volume
        {
            get { return volume; }
            set { volume = value; OnPropertyChanged<VolumeLevelModel>(nameof(Volume)); }
        }

        public EqualizerModel Equalizer
        {
            get { return equalizer; }
            set { equalizer = value; OnPropertyChanged<EqualizerModel>(nameof(Equalizer)); }
        }

        public Profile DeviceProfile
        {
            get { return deviceProfile; }
            set
            {
                deviceProfile = value;
                // ProfileNameLocal's notification fires before DeviceProfile's, and later edits to
                // ProfileNameLocal are not written back to deviceProfile.Name.
                ProfileNameLocal = deviceProfile.Name;
                OnPropertyChanged<Profile>(nameof(DeviceProfile));
            }
        }

        public string ProfileNameLocal
        {
            get { return profileNameLocal; }
            set { profileNameLocal = value; OnPropertyChanged<string>(nameof(ProfileNameLocal)); }
        }

        public OdessaT2Profile(Profile profile)
        {
            Volume = new VolumeLevelModel();
            Equalizer = new EqualizerModel();
            // Goes through the setter, so ProfileNameLocal is filled from the profile's name
            // during construction.
            DeviceProfile = profile;
        }
    }
}
