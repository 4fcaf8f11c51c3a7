/*
 * Checks the XML that ToXmlNode produces for each item type, and the key that GetKey returns. Each
 * test builds objects, renders them through the Xml helper and compares the whole OuterXml string,
 * so attribute order and nesting are part of what is expected. The charset check matches a single
 * attribute instead.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Attachments;
using Comments;
using Connections;
using Containers;
using Database;
using Headers;
using Items;
using Layout;
using Mapping;
using Options;
using Prompts;
using Schema;
using Serialization;
using Values;
using VCLib.Expressions.Enums;
using Xunit;

public class ItemTests
{
    /// <summary>
    /// Renders into a fresh XmlDocument on each call, and OuterXml gives only the node's markup,
    /// with no XML declaration.
    /// </summary>
    static string Xml(XmlSerializableItem item)
    {
        return item.ToXmlNode(new XmlDocument()).OuterXml;
    }

    [Fact]
    public void DatabaseModelWritesTablesInKeyOrderWithTheirNodes()
    {
        TableDefinition orders = new TableDefinition { Label = "Orders", Header = new HeaderInfo { Version = 2 } };
        // The column list mixes a mapped column, a string and an int; the plain values are
        // expected as Item elements, with 3 written as its text.
        orders.Columns = new ArrayList { new ColumnMapping { Alias = "Id" }, "Total", 3 };
        DatabaseModel model = new DatabaseModel { Title = "Shop", Tables = new SortedDictionary<string, TableDefinition>() };
        model.Tables.Add("Orders", orders);
        // Clients is added after Orders but is expected first, because the SortedDictionary
        // enumerates in key order.
        model.Tables.Add("Clients", new TableDefinition { Label = "Clients" });
        // Charset="0" and Ordinal="0" are expected here even though neither is set.
        Assert.Equal("""<DatabaseModel Title="Shop" Charset="0"><Tables><TableDefinition Label="Clients" /><TableDefinition Label="Orders"><Columns><ColumnMapping Ordinal="0" Alias="Id" /><Item>Total</Item><Item>3</Item></Columns><HeaderInfo Version="2" /></TableDefinition></Tables></DatabaseModel>""", Xml(model));
    }

    [Fact]
    public void ViewLayoutWritesPositionSizeRowsAndTable()
    {
        ViewLayout layout = new ViewLayout { Left = -1, Top = 2, Width = 3, Height = 4, Rows = new ArrayList { "r" }, Table = new TableDefinition() };
        // The expected attribute order is Width, Left, Top, Height, not the order the initializer
        // sets them.
        Assert.Equal("""<ViewLayout Width="3" Left="-1" Top="2" Height="4"><Rows><Item>r</Item></Rows><TableDefinition /></ViewLayout>""", Xml(layout));
    }

    [Fact]
    public void OptionsContainerNestsFieldOptionsAndWritesCharsetOnlyWhenSet()
    {
        FieldOptions options = new FieldOptions { Depth = 1, Target = new PromptItem { Message = "Name?" } };
        // The entry is expected as an Attribute element, with the key in Name and the value as
        // text, so a key containing a space still gives valid XML.
        options.Attributes = new Dictionary<string, string> { { "max length", "10" } };
        OptionsContainer container = new OptionsContainer { Options = options };
        Assert.Equal("""<OptionsContainer><FieldOptions Depth="1"><Attributes><Attribute Name="max length">10</Attribute></Attributes><PromptItem Message="Name?" /></FieldOptions></OptionsContainer>""", Xml(container));
        // The enum declares no members, yet the cast works, and the value is expected as its
        // number; before this line, no Charset appears.
        options.Charset = (CharacterSet)5;
        Assert.Contains("Charset=\"5\"", Xml(options));
    }

    [Fact]
    public void ConnectionInfoWritesItsSettingsAsAttributes()
    {
        ConnectionInfo connection = new ConnectionInfo { Host = "db", Port = 5432, Timeout = 30, UserName = "u", Password = "p", DatabaseName = "d" };
        // Port and Timeout are expected ahead of the string settings, whatever order the
        // initializer uses.
        Assert.Equal("""<ConnectionInfo Port="5432" Timeout="30" Host="db" UserName="u" Password="p" DatabaseName="d" />""", Xml(connection));
    }

    [Fact]
    public void AttachmentBundleWritesFilesNameAndCompressedFlag()
    {
        AttachmentBundle bundle = new AttachmentBundle { Files = new ArrayList { "a.txt" }, FileName = "all.zip", IsCompressed = true };
        // The flag is expected as True, the bool.ToString form, not XML Schema's lowercase true.
        Assert.Equal("""<AttachmentBundle FileName="all.zip" IsCompressed="True"><Files><Item>a.txt</Item></Files></AttachmentBundle>""", Xml(bundle));
    }

    [Fact]
    public void OneFieldItemsWriteTheirField()
    {
        Assert.Equal("""<Comment Text="a" />""", Xml(new Comment { Text = "a" }));
        Assert.Equal("""<Notification Text="b" />""", Xml(new Messages.Notification { Text = "b" }));
        Assert.Equal("""<DescriptionItem Body="c" />""", Xml(new Descriptions.DescriptionItem { Body = "c" }));
        Assert.Equal("""<ProductItem Code="d" />""", Xml(new ProductItem { Code = "d" }));
        Assert.Equal("""<PromptItem Message="e" />""", Xml(new PromptItem { Message = "e" }));
        Assert.Equal("""<ColumnMapping Ordinal="0" Alias="f" />""", Xml(new ColumnMapping { Alias = "f" }));
        // ValueText is expected before Name.
        Assert.Equal("""<NamedValue ValueText="g" Name="h" />""", Xml(new NamedValue { ValueText = "g", Name = "h" }));
    }

    [Fact]
    public void KeyIsTheNamingFieldElseTheLabel()
    {
        Assert.Equal("c", new ProductItem { Label = "l", Code = "c" }.GetKey());
        Assert.Equal("n", new NamedValue { Label = "l", Name = "n" }.GetKey());
        Assert.Equal("f", new AttachmentBundle { Label = "l", FileName = "f" }.GetKey());
        Assert.Equal("t", new DatabaseModel { Label = "l", Title = "t" }.GetKey());
        Assert.Equal("a", new ColumnMapping { Label = "l", Alias = "a" }.GetKey());
        Assert.Equal("l", new Comment { Label = "l" }.GetKey());
        // ProductItem without a Code yields null rather than falling back to its Label; only
        // Comment, which sets no naming field here, returns its Label.
        Assert.Null(new ProductItem { Label = "l" }.GetKey());
    }

    [Fact]
    public void NullIsLeftOutWhileEmptyIsWritten()
    {
        // The unset Label and Items are left out, while Version is written as 0.
        Assert.Equal("""<HeaderInfo Version="0" />""", Xml(new HeaderInfo()));
        Assert.Equal("<OptionsContainer />", Xml(new OptionsContainer()));
        // An empty string and an empty list are still written, so empty is told apart from null.
        Assert.Equal("""<HeaderInfo Label="" Version="0"><Items /></HeaderInfo>""", Xml(new HeaderInfo { Label = "", Items = new ArrayList() }));
    }
}
