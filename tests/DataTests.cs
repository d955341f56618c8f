/*
 * Fills a Param table with one city and one item, saves it to a uniquely named temporary file
 * through XFile, reads it back and checks that every field set, including the repeated px_pos and
 * attack_add lists, survives the round trip.
 */
using System.IO;
using framework.utils;
using protobufdata;
using Xunit;

namespace tests
{
    public class DataTests
    {
        [Fact]
        public void TableRowReadsBackFieldForField()
        {
            Param data = new Param();
            Param.City city = new Param.City();
            city.id = 7;
            city.name = "Lisbon";
            city.is_main = true;
            city.campid = 2;
            city.intro = "port";
            // A negative value is included so the check also covers signed numbers in a repeated
            // field.
            city.px_pos.AddRange(new[] { 120, -5 });
            data.city.Add(city);
            Param.Item item = new Param.Item();
            item.id = 3001;
            item.attack_add.Add(4);
            data.item.Add(item);

            // A new Guid in the name keeps repeated or parallel runs from sharing a file. The file
            // is deleted right after it is read, before any assertion can fail.
            string path = Path.Combine(Path.GetTempPath(), "param-" + System.Guid.NewGuid() + ".bytes");
            XFile.SaveProtubfFile(path, data);
            Param back = XFile.GetProtubfFile<Param>(path);
            File.Delete(path);

            // Assert.Single also fails if the round trip dropped or duplicated a row.
            Param.City c = Assert.Single(back.city);
            Assert.Equal(7, c.id);
            Assert.Equal("Lisbon", c.name);
            Assert.True(c.is_main);
            Assert.Equal(2, c.campid);
            Assert.Equal("port", c.intro);
            Assert.Equal(new[] { 120, -5 }, c.px_pos);
            Param.Item i = Assert.Single(back.item);
            Assert.Equal(3001, i.id);
            Assert.Equal(new[] { 4 }, i.attack_add);
        }
    }
}
