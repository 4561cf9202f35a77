	/*
	 * Checks what the host sees through a Plugin's IProductDefinition. xUnit builds a new
	 * PluginTests for each test, so the _product field gives every test a definition from a fresh
	 * Plugin.
	 */
	using System;
	using System.IO;
	using System.Linq;
	using Melmedex.Prireza.AddinProductBase;
	using Melmedex.Prireza.AddinProductBase.SampleImpl;
	using Xunit;

	namespace Melmedex.Prireza.DesignerAddinPlugin.Tests
	{
		public class PluginTests
		{
			private IProductDefinition _product = new Plugin().ProductDefinition;

			[Fact]
			public void IdentityAndFeatures()
			{
				IProductAddinPlugin plugin = new Plugin();
				// Two reads of the property must return the very same object, not a new definition
				// each time.
				Assert.Same( plugin.ProductDefinition, plugin.ProductDefinition );
				Assert.Equal( "Designer", _product.ProductName );
				Assert.Equal( OperatingSystem.IsWindows() ? ".exe" : "", Path.GetExtension( _product.ProductExeName ) );
				Assert.Equal( ".aedt", _product.ProjectFileExtension );
				Assert.Equal( new[] { ".adsn" }, _product.LegacyExtensions );
				Assert.True( _product.GetFeature( "Core.ExitNoSave" ) );
				Assert.True( _product.GetFeature( "Core.ExportDesignPoints" ) );
				Assert.False( _product.GetFeature( "Core.NeverSet" ) );
			}

			[Fact]
			public void DesignKindsInOrderWithSetupThenResult()
			{
				// Assert.Equal compares the sequences element by element, so the order of the
				// kinds matters, not just which ones are present.
				Assert.Equal( new[] { "DesignerEM", "DesignerCircuit", "NexximNetlist" },
					_product.SystemDefinitions.Select( s => s.SystemAbbreviation ) );
				foreach ( SystemDefinition system in _product.SystemDefinitions )
					Assert.Equal( new[] { ComponentType.Type.SOLUTIONSETUP, ComponentType.Type.RESULT },
						system.Components.Select( c => c.Type ) );
			}

			[Fact]
			public void ResultsFolderIsDeletedWithProject()
			{
				// With "w" and "filter.aedt", the results path must be "filter.aedtresults" in the
				// same folder, and it must be the only extra path deleted with the project.
				string project = Path.Combine( "w", "filter.aedt" );
				string results = Path.Combine( "w", "filter.aedtresults" );
				Assert.Equal( results, _product.ResultsFolderPath( project ) );
				Assert.Equal( new[] { results }, _product.AdditionalProjectOwnedFilesAndFoldersForDelete( project ) );
				// A bare file name with no folder must give a bare results name.
				Assert.Equal( "lna.aedtresults", _product.ResultsFolderPath( "lna.aedt" ) );
			}

			[Fact]
			public void FileTypeNotRegistered()
			{
				Assert.False( _product.DoRegisterFileType() );
			}
		}
	}
