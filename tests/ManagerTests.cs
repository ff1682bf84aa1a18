/*
 * Checks how Manager and Manager1 read their settings and build their engines. Each read runs
 * inside a request of a hosted site through Site.Run. The shared ExampleSite uses the built
 * Web.config with both copies of Mappings.config, and tests that need another setup create their
 * own Site. The last test checks that Mappings.config lists every private instance field of each
 * BrimeVio.Biz type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using BrimeVio;
using Xunit;

namespace SiteTests
{
	public class ExampleSite
	{
		/// <summary>
		/// A null webConfig keeps the built Web.config, true also puts Mappings.config in the root,
		/// and the extra pair adds Controls.aspx.
		/// </summary>
		public readonly Site Site = Site.Create(null, true, "Controls.aspx", ControlTests.ControlsPage);
	}

	/// <summary>
	/// Through ICollectionFixture, xUnit creates one ExampleSite and passes it to the constructor
	/// of every class in "example".
	/// </summary>
	[CollectionDefinition("example")]
	public class ExampleCollection : ICollectionFixture<ExampleSite>
	{
	}

	[Collection("example")]
	public class ManagerTests
	{
		private Site site;

		public ManagerTests(ExampleSite example)
		{
			site = example.Site;
		}

		[Fact]
		public void ManagerBuildsTheEngineFromWebConfig()
		{
			// All three values are read inside one Run call, in the hosted domain, and come back
			// together in one array.
			object[] seen = (object[])site.Run(() => new object[] { Manager.ConnectionString, Manager.MappingFile, Manager.Engine != null });
			Assert.Equal("Data Source=localhost;Initial Catalog=BrimeVio;Integrated Security=True", seen[0]);
			Assert.Equal(site.Root + "Mappings.config", seen[1]);
			Assert.True((bool)seen[2]);
		}

		[Fact]
		public void Manager1BuildsTheEngineFromSetupMappings()
		{
			// false leaves only setup\Mappings.config, so Manager1 has to find it there.
			Site setupOnly = Site.Create(null, false);
			object[] seen = (object[])setupOnly.Run(() => new object[] { Manager1.MappingFile, Manager1.Engine != null });
			Assert.Equal(setupOnly.Root + @"setup\Mappings.config", seen[0]);
			Assert.True((bool)seen[1]);
		}

		[Fact]
		public void ConnectionStringComesFromTheFirstConnstringKeyInAnyCase()
		{
			// connstring2 does not count, and the comment is skipped. ConnString matches
			// regardless of case and comes before connstring, so "first" wins.
			Site rules = Site.Create(Site.WebConfig("<!-- none --><add key=\"connstring2\" value=\"no\" /><add key=\"ConnString\" value=\"first\" /><add key=\"connstring\" value=\"second\" />"), true);
			Assert.Equal("first", rules.Run(() => Manager.ConnectionString));
			Assert.Equal("first", rules.Run(() => Manager1.ConnectionString));
		}

		[Fact]
		public void WithoutConnstringNoEngineIsBuilt()
		{
			Site empty = Site.Create(Site.WebConfig("<add key=\"other\" value=\"x\" />"), true);
			// Without a connstring key the connection string is empty and neither manager builds
			// an engine.
			Assert.Equal("", empty.Run(() => Manager.ConnectionString));
			Assert.Equal(false, empty.Run(() => Manager.Engine != null));
			Assert.Equal(false, empty.Run(() => Manager1.Engine != null));
		}

		[Fact]
		public void ProviderTypeIgnoresCaseAndRefusesUnknownNames()
		{
			Assert.Equal("mssql", site.Run(() => { Manager.ProviderType = "mssql"; return Manager.ProviderType; }));
			// "mssql" is accepted in lower case and read back as set, while an unknown name throws
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => site.Run(() => { Manager1.ProviderType = "Oracle"; return null; }));
		}

		[Fact]
		public void ResetEngineRebuildsOnlyWithAConnectionString()
		{
			// A new connection string followed by ResetEngine gives a new engine, while an empty
			// one leaves the previous engine in place. The original string is restored at the end
			// because the site and its settings are shared with other tests.
			bool[] seen = (bool[])site.Run(() =>
			{
				object first = Manager.Engine;
				string connectionString = Manager.ConnectionString;
				Manager.ConnectionString = "Data Source=elsewhere";
				Manager.ResetEngine();
				object second = Manager.Engine;
				Manager.ConnectionString = "";
				Manager.ResetEngine();
				object kept = Manager.Engine;
				Manager.ConnectionString = connectionString;
				return new bool[] { second != null && second != first, kept == second };
			});
			Assert.Equal(new bool[] { true, true }, seen);
		}

		[Fact]
		public void MappingsConfigMapsEveryEntityField()
		{
			XmlDocument mappings = new XmlDocument();
			// Reads the built file directly, without hosting a site.
			mappings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site/Mappings.config"));
			Dictionary<string, XmlElement> entities = mappings.DocumentElement.SelectNodes("entity").Cast<XmlElement>().ToDictionary(e => e.GetAttribute("type"));
			foreach (Type type in typeof(Manager).Assembly.GetTypes().Where(t => t.Namespace == "BrimeVio.Biz"))
			{
				Assert.True(entities.ContainsKey(type.FullName), type.FullName);
				XmlElement entity = entities[type.FullName];
				IEnumerable<string> mapped = entity.SelectNodes("field").Cast<XmlElement>().Select(f => f.GetAttribute("name"));
				// Both name lists are sorted before comparing, so order does not matter but any
				// extra or missing field fails. The key must be one of the fields.
				IEnumerable<string> fields = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.Name);
				Assert.Equal(fields.OrderBy(f => f), mapped.OrderBy(f => f));
				Assert.Contains(entity.GetAttribute("key"), fields);
			}
		}
	}
}
