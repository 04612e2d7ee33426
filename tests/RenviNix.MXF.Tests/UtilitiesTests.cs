/*
 * Checks that the text forms of 2D point lists, profiles, polylines and circles parse and then
 * format back to the same string under a culture whose decimal separator is a comma, that bad text
 * throws MXFException with a given failure reason, and that enum names match while case and spaces
 * are ignored.
 */
using System.Globalization;
using RenviNix.Geometry;
using RenviNix.MXF;
using Xunit;

namespace RenviNix.MXF.Tests;

// The text forms of points, profiles, polylines and circles, and the enum-name helpers.
public class UtilitiesTests
{
    [Fact]
    public void TextFormsRoundTrip()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        // German formatting uses a comma as the decimal separator, the same character that
        // separates coordinates here, so any culture-dependent parsing or formatting would break
        // the round trip.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            RoundTrips();
        }
        finally
        {
            // Restores the thread's culture even if an assertion fails, so other tests keep their
            // own culture.
            CultureInfo.CurrentCulture = culture;
        }
    }

    private static void RoundTrips()
    {
        // The expected text equals the input, so negative values and the exponent form "1E-06"
        // must survive parsing and formatting unchanged.
        Assert.Equal("0,0 1.5,-2 1E-06,3", Utilities.Point2dCollectionToString(Utilities.StringToPoint2dCollection("0,0 1.5,-2 1E-06,3")));
        // A semicolon separates rings: here an outer triangle followed by a smaller inner one.
        Assert.Equal("0,0 1,0 1,1;0.2,0.2 0.4,0.2 0.4,0.4", Utilities.ProfileToString(Utilities.StringToProfile("0,0 1,0 1,1;0.2,0.2 0.4,0.2 0.4,0.4")));

        foreach (string text in new[] { "0,0,0 1,0,0 A2,1,0 3,0,0", "0,0,0 A1,1,0 2,0,0 A3,-1,0 4,0,0 5,5,5.5" })
        {
            Polyline polyline = new Polyline();
            Circle circle = null;
            Assert.True(Utilities.StringToPolyline(text, ref polyline, ref circle));
            Assert.Null(circle);
            Assert.Equal(text, Utilities.PolylineToString(polyline));
        }

        Polyline empty = new Polyline();
        Circle read = null;
        // Circle text fills the circle argument instead of the polyline, which stays empty, and
        // the call still returns true.
        Assert.True(Utilities.StringToPolyline("C0,0,0 N0,0,1 R0.1", ref empty, ref read));
        Assert.Empty(empty.Points);
        Assert.Equal("C0,0,0 N0,0,1 R0.1", Utilities.CircleToString(read));
    }

    /// <summary>
    /// Each case must throw, with a failure description that starts with "Failure reason: ", then
    /// the given reason, then a newline. The first case puts all three arc points on the x axis,
    /// which gives the arc error; the others cover an arc at the start, a circle marker inside a
    /// polyline, radius 0, a point after a circle, a double space and a non-numeric y.
    /// </summary>
    [Theory]
    [InlineData("0,0,0 A1,0,0 2,0,0", "Invalid polyline pattern : Incorrect arc definition")]
    [InlineData("A1,1,0 2,0,0", "Invalid polyline pattern.")]
    [InlineData("0,0,0 C1,1,0", "Invalid polyline pattern.")]
    [InlineData("C0,0,0 N0,0,1 R0", "Invalid polyline pattern.")]
    [InlineData("C0,0,0 1,1,1", "Invalid polyline pattern.")]
    [InlineData("0,0,0  1,0,0", "Invalid polyline pattern.")]
    [InlineData("0,x,0 1,0,0", "Invalid Y co-ordinate in 3D point")]
    public void BadPolylineTextFails(string text, string reason)
    {
        Polyline polyline = new Polyline();
        Circle circle = null;

        MXFException ex = Assert.Throws<MXFException>(() => Utilities.StringToPolyline(text, ref polyline, ref circle));
        Assert.StartsWith("Failure reason: " + reason + "\n", ex.FailureDescription);
    }

    [Fact]
    public void BadPointAndProfileTextFails()
    {
        // Null text throws instead of returning an empty collection.
        Assert.Throws<MXFException>(() => Utilities.StringToPoint2dCollection(null));
        Assert.Throws<MXFException>(() => Utilities.StringToPoint2dCollection("0,0 a,1"));
        // A trailing semicolon leaves an empty last ring, which is rejected.
        Assert.Throws<MXFException>(() => Utilities.StringToProfile("0,0 1,0 1,1;"));
        Polyline polyline = new Polyline();
        Circle circle = null;
        // Empty polyline text returns false rather than throwing, unlike the bad patterns above.
        Assert.False(Utilities.StringToPolyline("", ref polyline, ref circle));
    }

    [Fact]
    public void EnumNamesMatchIgnoringCaseAndSpaces()
    {
        Assert.Equal(MXFEnums.PlateType.FieldSplicePlate, Utilities.StringToEnum(typeof(MXFEnums.PlateType), "Field Splice plate"));
        // A name that matches no member gives Plate in this case instead of throwing.
        Assert.Equal(MXFEnums.PlateType.Plate, Utilities.StringToEnum(typeof(MXFEnums.PlateType), "Nail"));

        List<string> names = Utilities.GetEnumNameList(typeof(MXFEnums.PlateType));
        Assert.Equal(Enum.GetNames(typeof(MXFEnums.PlateType)), names);
        Assert.True(Utilities.GetXmlNameExists(names, "camPlate"));
        // The name list keeps the order of Enum.GetNames, so the index found for a spaced,
        // lower-case name equals the plain list index.
        Assert.Equal(names.IndexOf("FieldSplicePlate"), Utilities.IndexOfXmlName(names, "field splice plate"));
        // IndexOfXmlName returns -1 when nothing matches, whereas StringToEnum above still gives a
        // value for the same name.
        Assert.Equal(-1, Utilities.IndexOfXmlName(names, "Nail"));
    }
}
