/*
 * Tests the licensing tool on a machine with no licence, in two ways. The Presenter is driven
 * through a fake View that records which buttons are enabled and the last status shown. The
 * command-line mode is checked through its exit code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuameroerLicensingTool;
using ValvaVel;
using Xunit;

namespace Quameroer.Tests
{
    public class LicensingToolTests
    {
        /// <summary>
        /// Records every EnableButton call and the last status shown. Type and Activate raise the
        /// same events the form's controls would.
        /// </summary>
        private class View : IView
        {
            public readonly Dictionary<string, bool> Buttons = new Dictionary<string, bool>();
            public string Status;
            public event EventHandler SerialNumberChanged;
            public event EventHandler ActivateClicked;
            public event EventHandler DeactivateClicked;
            public event EventHandler RefreshClicked;
            public string SerialNumber { get; set; }
            public void EnableButton(string name, bool enable) { Buttons[name] = enable; }
            public void ShowStatus(string status) { Status = status; }
            public void Exit() { }
            public void Type(string serial) { SerialNumber = serial; SerialNumberChanged?.Invoke(this, EventArgs.Empty); }
            public void Activate() { ActivateClicked?.Invoke(this, EventArgs.Empty); }
        }

        [Fact]
        public void WithNoLicenceTheWindowSaysSoAndActivationIsRefused()
        {
            var view = new View();
            // The constructor alone sets the first status and the buttons; nothing else is called
            // on the view.
            new Presenter(view, new Model("<APP_ID>", EntityType.Complete));
            Assert.Equal("No Quameroer license found", view.Status);
            // The Dictionary indexer throws for a key that was never set. So this line also checks
            // that the presenter set all three buttons.
            Assert.False(view.Buttons["buttonActivate"] || view.Buttons["buttonDeactivate"] || view.Buttons["buttonRefresh"]);

            // A serial number of only spaces leaves Activate disabled. Activating anyway is
            // refused with an InvalidEntity error code.
            view.Type("  ");
            Assert.False(view.Buttons["buttonActivate"]);
            view.Activate();
            Assert.Equal("Invalid serial number (error code = 'InvalidEntity')", view.Status);

            // A non-blank serial number enables Activate. On this machine, activating it fails
            // with "Unable to authorize".
            view.Type("QMR-1234-5678");
            Assert.True(view.Buttons["buttonActivate"]);
            view.Activate();
            Assert.Equal("Activate: Unable to authorize", view.Status);
        }

        [Fact]
        public void OnTheCommandLineAnUnlicensedMachineExitsWithOne()
        {
            // The command-line mode exits with code 1 when the machine has no licence.
            TestSupport.Run(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quameroer_licensing_tool.exe"), "runascommandline 2020 5");
            Assert.Equal(1, TestSupport.LastExitCode);
        }
    }
}
