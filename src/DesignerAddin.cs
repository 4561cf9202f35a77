	/*
	 * Describes a product to the add-in host: its executable, project extension, feature flags and
	 * three analysis systems, each built with the same setup and result components. The plugin
	 * class creates one definition when it is constructed and returns it from its property, so the
	 * host always sees that single instance. The definition also maps a project path to its
	 * results folder, and the list of extra files to delete for a project is built from that
	 * mapping.
	 */
	using System;

	using Melmedex.Prireza.AddinProductBase;
	using Melmedex.Prireza.AddinProductBase.SampleImpl;
	using Melmedex.Prireza.Core.Util;
	using System.Collections.Generic;
	using System.IO;

	namespace Melmedex.Prireza.DesignerAddinPlugin
	{
		internal class DesignerProductDefinition : ProductDefinition
		{
			public DesignerProductDefinition()
			{
				ProductName = "Designer";
				// The executable name depends on the operating system, and only the Windows name
				// carries the .exe suffix.
				if (InstallationUtil.IsRunningOnWindows())
					ProductExeName = "ansysedt.exe";
				else
					ProductExeName = "ansysedt";
				ProductImage = "ansysedt_app";
				ProjectFileExtension = ".aedt";
				// Adds .adsn as an older extension accepted alongside the main .aedt one.
				AddLegacyExt(".adsn");

				SetFeature("Core.ExitNoSave", true);
				SetFeature("Core.ExportDesignPoints", true);

				// The order of these calls sets the order in which the systems are appended to
				// SystemDefinitions.
				BuildPlanarEMSystem();
				BuildNexximCircuitSystem();
				BuildNexximNetlistSystem();
			}

			/// <summary>
			/// The results folder sits beside the project and takes its base name, so C:\p\a.aedt
			/// gives C:\p\a.aedtresults.
			/// </summary>
			public override string ResultsFolderPath( string projectPath )
			{
				return Path.Combine( Path.GetDirectoryName( projectPath ),
					Path.GetFileNameWithoutExtension( projectPath ) + ".aedtresults" );
			}

			/// <summary>
			/// Builds a fresh list each call holding only the results folder, so callers can change
			/// it without affecting later calls.
			/// </summary>
			public override List< string > AdditionalProjectOwnedFilesAndFoldersForDelete( string projPath )
			{
				List< string > retVal = new List< string >();
				retVal.Add( ResultsFolderPath( projPath ) );
				return retVal;
			}

			public override bool DoRegisterFileType()
			{
				return false;
			}

			private void BuildSystemSystem()
			{
				SystemDefinition systemDef = new SystemDefinition();
				systemDef.DesignType = "System";
				systemDef.SystemAbbreviation = "DesignerSystem";
				systemDef.Image = "system_design";
				systemDef.ToolboxName = "Designer System";

				systemDef.DefaultSystemName = "System Design";

				CreateStandardComponents( systemDef );

				SystemDefinitions.Add( systemDef );
			}

			private void BuildPlanarEMSystem()
			{
				SystemDefinition systemDef = new SystemDefinition();
				systemDef.DesignType = "HFSS 3D Layout Design";
				systemDef.SystemAbbreviation = "DesignerEM";
				systemDef.Image = "planarem_design";
				systemDef.ToolboxName = "HFSS 3D Layout Design";

				systemDef.DefaultSystemName = "HFSS 3D Layout Design";

				CreateStandardComponents( systemDef );

				SystemDefinitions.Add( systemDef );
			}

			private void BuildNexximCircuitSystem()
			{
				SystemDefinition systemDef = new SystemDefinition();
				systemDef.DesignType = "Circuit Design";
				systemDef.SystemAbbreviation = "DesignerCircuit";
				systemDef.Image = "nexxim_circuit_design";
				systemDef.ToolboxName = "Designer Circuit";

				systemDef.DefaultSystemName = "Designer Circuit Design";

				CreateStandardComponents( systemDef );

				SystemDefinitions.Add( systemDef );
			}

			private void BuildNexximNetlistSystem()
			{
				SystemDefinition systemDef = new SystemDefinition();
				systemDef.DesignType = "Circuit Netlist";
				systemDef.SystemAbbreviation = "NexximNetlist";
				systemDef.Image = "nexxim_netlist_design";
				systemDef.ToolboxName = "Designer Circuit Netlist";

				systemDef.DefaultSystemName = "Designer Circuit Netlist Design";

				CreateStandardComponents( systemDef );

				SystemDefinitions.Add( systemDef );
			}

			/// <summary>
			/// Each system gets a solution-setup component added before a result component, and the
			/// setup component carries a tooltip for when it needs editing.
			/// </summary>
			private void CreateStandardComponents( SystemDefinition sysDef )
			{
				SystemComponentDefinition setupComponent =
					new SystemComponentDefinition(
						ComponentType.Type.SOLUTIONSETUP );
				setupComponent.EditRequiredTooltip =
					"Please ensure that the design's analysis has a valid solution setup";
				setupComponent.Image = "prireza_setup";

				SystemComponentDefinition resultComponent =
					new SystemComponentDefinition(
						ComponentType.Type.RESULT );
				resultComponent.Image = "designer_solution";

				sysDef.AddComponent( setupComponent );
				sysDef.AddComponent( resultComponent );
			}
		}

		public class Plugin : IProductAddinPlugin
		{
			/// <summary>
			/// Created once, when the plugin is constructed, so every read of ProductDefinition
			/// returns the same object.
			/// </summary>
			private DesignerProductDefinition _product = new DesignerProductDefinition();

			public IProductDefinition ProductDefinition
			{
				get { return _product; }
			}
		}
	}
