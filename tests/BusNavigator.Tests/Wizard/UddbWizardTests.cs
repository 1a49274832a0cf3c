using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseType = torneTec.BusNavigator.Automation.DataBaseType;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.ErrorService;
using Xunit;

namespace BusNavigator.Tests.Wizard
{
    /// <summary>
    /// The add-database flow of the UDDB wizard on a controller of the old version (made here: nothing
    /// in this version creates old controllers) whose matrices import a DBC file into a user database.
    /// </summary>
    public class UddbWizardTests
    {
        private class Controller : IBnController
        {
            public Controller() { CommunicationMatrices = new Matrices(this); }
            public IBnCommunicationMatrix ActiveCommunicationMatrix => null;
            public IBnCommunicationMatrices CommunicationMatrices { get; }
            public object Monitor => null;
            public string Name => "Controller1";
            public object Parent => null;
            public int UniqueID => 1;
            public IBnControllerVariableInfo VariableInfo => null;
        }

        /// <summary>
        /// The matrices of the controller: the real-time database, and the user databases that Add imports.
        /// </summary>
        private class Matrices : ArrayList, IBnCommunicationMatrices, ICommunicationMatricesInternal
        {
            private readonly Controller controller;
            public Matrices(Controller controller) { this.controller = controller; Add(new RtMatrix()); }
            public IBnCommunicationMatrix Add(string FilePath)
            {
                var matrix = new CANUDDBCommunicationMatrix(controller);
                matrix.InitFromDBCFile(FilePath);
                Add(matrix);
                return matrix;
            }
            public event DBCProgress DBCProgress;
            public event MatrixAdded MatrixAddedEvent;
            public event MatrixRemoved MatrixRemovedEvent;
            public event FileValidationFailed FileValidationFailedEvent;
            public event DBCFileParsingFailed DBCFileParsingFailedEvent;
        }

        private class RtMatrix : IBnCommunicationMatrix
        {
            public bool Active { get; set; }
            public IBnMessages BusMessages => null;
            public DataBaseType DataBaseType => DataBaseType.RTDatabase;
            public void ExportDatabase(string FilePath) { }
            public void GenerateView() { }
            public bool GlobalEnable => true;
            public bool GlobalEnableTX => true;
            public bool IsGatewayEnabled => false;
            public string LastCreated => null;
            public string Name { get; set; } = "MainBlock";
            public IBnNetworkNodes NetworkNodes => null;
            public object Parent => null;
            public string SourceDBCFile => null;
            public IBnCommunicationMatrices UDDBCommunicationMatrices { get; set; }
            public int UniqueID => 2;
            public bool UpdateDatabase(string Database) => false;
            public int VariationValue { get; set; }
        }

        [Fact]
        public void AddDatabaseStepProposesAUniqueNameRejectsATakenOneAndImportsTheFile()
        {
            BusNavigatorServiceProvider.Register<IErrorMessageService>(new MessageRecorder());
            Sta.Run(() =>
            {
                var controller = new Controller();
                using (var wizard = new UDDBWizard(controller))
                {
                    wizard.Show();
                    Control name = wizard.Controls.Find("txtUddbname", true).Single();
                    Assert.Equal("UDDB_1", name.Text);
                    Assert.Equal("MainBlock[0]", wizard.Controls.Find("cmbxVariationIndex", true).Single().Text);
                    object addDatabase = wizard.CurrentStep;

                    wizard.Controls.Find("txtDBCFile", true).Single().Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dbc", "example.dbc");
                    name.Text = "mainblock";
                    NextButton(wizard).PerformClick();
                    Assert.Same(addDatabase, wizard.CurrentStep);

                    name.Text = "Engine";
                    NextButton(wizard).PerformClick();
                    Assert.NotSame(addDatabase, wizard.CurrentStep);
                    CANUDDBCommunicationMatrix imported = ((Matrices)controller.CommunicationMatrices).OfType<CANUDDBCommunicationMatrix>().Single();
                    Assert.Equal("Engine", imported.Name);
                    Assert.Equal(new[] { "EngineData", "Diagnosis" }, ((ListBox)wizard.Controls.Find("LeftListBox", true).Single()).Items.Cast<object>().Select(m => ((IBnMessage)m).Name));
                }
            });
        }

        private static Button NextButton(Form wizard)
        {
            return wizard.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == "&Next >");
        }
    }
}
