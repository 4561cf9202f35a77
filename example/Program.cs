	/*
	 * Plays the host's part against the add-in and writes every answer to the console. Main builds
	 * one Plugin, reads its ProductDefinition once and takes every later value from that same
	 * object. Output comes in a fixed order: identity fields, two feature flags, the file-type
	 * answer, each design kind with its components, then one block per command-line argument.
	 */
	using System;
	using Melmedex.Prireza.AddinProductBase;
	using Melmedex.Prireza.AddinProductBase.SampleImpl;
	using Melmedex.Prireza.DesignerAddinPlugin;

	namespace Melmedex.Prireza.Example
	{
		/// <summary>
		/// Does the host's part: creates the add-in, reads its product definition and prints it,
		/// then the results folder and deleted items of each project path given.
		/// </summary>
		internal static class Program
		{
			private static void Main( string[] args )
			{
				IProductAddinPlugin plugin = new Plugin();
				IProductDefinition product = plugin.ProductDefinition;

				Console.WriteLine( "Product: " + product.ProductName );
				Console.WriteLine( "Executable: " + product.ProductExeName );
				Console.WriteLine( "Image: " + product.ProductImage );
				Console.WriteLine( "Project extension: " + product.ProjectFileExtension );
				// An empty list prints the label with nothing after it, since string.Join of no
				// items gives an empty string.
				Console.WriteLine( "Legacy extensions: " + string.Join( ", ", product.LegacyExtensions ) );
				foreach ( string feature in new[] { "Core.ExitNoSave", "Core.ExportDesignPoints" } )
					Console.WriteLine( "Feature " + feature + ": " + product.GetFeature( feature ) );
				Console.WriteLine( "Registers file type: " + product.DoRegisterFileType() );

				foreach ( SystemDefinition system in product.SystemDefinitions )
				{
					Console.WriteLine( "Design kind: " + system.DesignType + " | " + system.SystemAbbreviation + " | "
						+ system.ToolboxName + " | " + system.DefaultSystemName + " | image " + system.Image );
					foreach ( SystemComponentDefinition component in system.Components )
						Console.WriteLine( "  Component: " + component.Type + " | image " + component.Image
							+ " | tooltip " + component.EditRequiredTooltip );
				}

				// Each argument is taken as a project path, so with no arguments the output ends
				// after the design kinds.
				foreach ( string projectPath in args )
				{
					Console.WriteLine( "Project " + projectPath + ": results in " + product.ResultsFolderPath( projectPath ) );
					Console.WriteLine( "  Deleted with it: " + string.Join( ", ",
						product.AdditionalProjectOwnedFilesAndFoldersForDelete( projectPath ) ) );
				}
			}
		}
	}
