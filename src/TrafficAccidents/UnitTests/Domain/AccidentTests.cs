/*
 * Calls the Accident.Create factory directly. One test builds an accident from value objects and
 * checks the stored fields. The other checks that zero vehicles is rejected with a
 * DomainException.
 */
using TrafficAccidents.Domain.Accidents;
using TrafficAccidents.Domain.Common;

namespace TrafficAccidents.UnitTests.Domain;

public class AccidentTests
{
    [Fact]
    public void Create_Should_Create_Valid_Accident()
    {
        var now = DateTimeOffset.UtcNow;

        var accident = Accident.Create(
            now,
            Department.From("Cundinamarca"),
            City.From("Mosquera"),
            AccidentType.CHOQUE,
            vehicles: 2,
            deaths: 0,
            "Test");

        // This checks only that an Id is present, not its value.
        Assert.NotNull(accident.Id);
        Assert.Equal(AccidentType.CHOQUE, accident.AccidentType);
        Assert.Equal("Cundinamarca", accident.Department.Value);
        Assert.Equal("Mosquera", accident.City.Value);
    }

    [Fact]
    public void Create_Should_Throw_When_Vehicles_Is_Zero()
    {
        // Assert.Throws requires exactly DomainException, not a subtype. Changing the type that
        // Create throws therefore breaks this test, even when the new type derives from
        // DomainException.
        Assert.Throws<DomainException>(() =>
            Accident.Create(
                DateTimeOffset.UtcNow,
                Department.From("Cundinamarca"),
                City.From("Mosquera"),
                AccidentType.CHOQUE,
                vehicles: 0,
                deaths: 0));
    }
}
