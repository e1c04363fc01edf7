/*
 * Holds an empty placeholder test that always passes, because its body runs nothing.
 */
namespace TrafficAccidents.UnitTests;

public class UnitTest1
{
    [Fact]
    public void Test1()
    {

    }
}
