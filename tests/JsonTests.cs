using System.Linq;
using Xunit;
using wangpanjiexi5._0.网页交互.网页过滤.模型;

namespace wangpanjiexi5._0.Tests
{
    public class JsonTests
    {
        [Fact]
        public void MembersSplitOnlyAtTopLevelCommas()
        {
            // The values hold braces, commas and an escaped quote, none of which may split a
            // member.
            JsonObject json = new JsonObject("{\"a\":\"x{,\",\"b\":\"y\\\",z\",\"c\":[1,2]}");
            Assert.Equal(new[] { "a", "b", "c" }, json.GetKeys());
            Assert.Equal("x{,", json.GetValue("a"));
            Assert.Equal("[1,2]", json.GetValue("c"));
        }

        [Fact]
        public void IntegerPositionReadsThatMember()
        {
            JsonObject json = new JsonObject("{\"a\":1,\"b\":2}");
            Assert.Equal("1", json[0]);
            Assert.Equal("2", json[1]);
            // A position past the last member gives null rather than throwing.
            Assert.Null(json[2]);
        }

        [Fact]
        public void AddsAndUpdatesKeepTheTextWellFormed()
        {
            JsonObject array = new JsonObject("[1,2]");
            array.Add(new JsonObject("{\"b\":1}"));
            Assert.Equal("[1,2,{\"b\":1}]", array.ToString());
            // A bare pair gains braces when something is added; [1,2] keeps its brackets.
            JsonObject pair = new JsonObject("\"a\":1");
            pair.Add(new JsonObject("{\"b\":1}"));
            Assert.Equal("{\"a\":1,{\"b\":1}}", pair.ToString());

            JsonObject json = new JsonObject("{\"a\":1}");
            // Adding an existing key replaces its value and quotes it, commas and all.
            json.Add("a", "x,y");
            Assert.Equal("{\"a\":\"x,y\"}", json.ToString());
            json.Add("a", "u,v");
            Assert.Equal("{\"a\":\"u,v\"}", json.ToString());
        }

        [Fact]
        public void RemoveTakesTheTopLevelPair()
        {
            JsonObject json = new JsonObject("{\"n\":\"b\",\"o\":{\"b\":1},\"b\":\"two\"}");
            // Only the top-level key b goes; the nested b and the string value "b" stay.
            json.Remove("b");
            Assert.Equal("{\"n\":\"b\",\"o\":{\"b\":1}}", json.ToString());
        }
    }
}
