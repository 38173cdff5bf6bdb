/*
 * Drives the main form through a FormDriver and checks its navigation. The form opens on the main
 * menu, and the TSP panel opens with Run disabled and fits beside the graph. Reset builds a new
 * panel, and both the TSP and path panels lead back to the main menu.
 */
using System.Windows.Forms;
using Ant_Colony_Optimalization.UserControls;
using Xunit;

namespace Ant_Colony_Optimalization.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void OpensOnMainMenuAndEveryPanelComesBackToIt()
        {
            using (FormDriver driver = new FormDriver())
            {
                Assert.Equal("Traveling Salesman Problem", driver.Find<Button>("buttonTSP").Text);

                driver.Click("buttonTSP");
                UserControlTSPPanel panel = driver.Find<UserControlTSPPanel>("UserControlTSPPanel");
                // No nodes have been generated yet, so Run is expected to be disabled.
                Assert.False(driver.Find<Button>("buttonRun").Enabled);
                //The whole panel is visible beside the graph
                Assert.True(panel.Bottom <= driver.Form.ClientSize.Height);
                Assert.True(panel.Parent.Right <= driver.Form.GraphPanelUserControl.Left);

                driver.Click("buttonReset");
                // NotSame rather than a check of contents: Reset must put a new panel object in
                // place, not clear the old one.
                Assert.NotSame(panel, driver.Find<UserControlTSPPanel>("UserControlTSPPanel"));

                driver.Click("buttonBackToMainMenu");
                driver.Click("buttonShortestPath");
                driver.Find<UserControlPathPanel>("UserControlPathPanel");
                driver.Click("buttonBackToMainMenu");
                Assert.True(driver.Find<Button>("buttonShortestPath").Visible);
            }
        }
    }
}
