/*
 * Verifies that OdessaT2Model and OdessaT2Profile keep assigned values and raise PropertyChanged
 * for each setter. Each test records event names into a list and compares the whole sequence, so
 * missing, extra or reordered notifications fail.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Contract.Common;
using Ixtelin.Synapse3.Model;
using Ixtelin.Synapse3.OdessaT2Model;
using Xunit;

public class OdessaT2Tests
{
    [Fact]
    public void ModelKeepsProfilesAndSelectionAndNotifies()
    {
        var model = new OdessaT2Model();
        var names = new List<string>();
        model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
        Assert.Empty(model.GetProfileList);

        var profile = new OdessaT2Profile(new Profile { Name = "Music" });
        // Adding an item changes the collection, not the property, so no name is recorded here.
        model.GetProfileList.Add(profile);
        model.SelectedProfile = profile;
        model.GetProfileList = new ObservableCollection<OdessaT2Profile>();

        // Replacing the list leaves SelectedProfile on the same instance.
        Assert.Same(profile, model.SelectedProfile);
        Assert.Empty(model.GetProfileList);
        Assert.Equal(new[] { "SelectedProfile", "GetProfileList" }, names);
    }

    [Fact]
    public void ProfileNameLocalFollowsDeviceProfileAndNotifies()
    {
        var profile = new OdessaT2Profile(new Profile { Name = "Music" });
        Assert.Equal("Music", profile.ProfileNameLocal);
        Assert.NotNull(profile.Volume);
        Assert.NotNull(profile.Equalizer);

        var names = new List<string>();
        profile.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
        profile.ProfileName = "Mine";
        profile.Volume = new VolumeLevelModel();
        profile.Equalizer = new EqualizerModel();
        // Expected order: ProfileNameLocal is raised before DeviceProfile, and the local name then
        // reads the new profile's Name.
        profile.DeviceProfile = new Profile { Name = "Games" };

        Assert.Equal("Games", profile.ProfileNameLocal);
        Assert.Equal(new[] { "ProfileName", "Volume", "Equalizer", "ProfileNameLocal", "DeviceProfile" }, names);
    }
}
