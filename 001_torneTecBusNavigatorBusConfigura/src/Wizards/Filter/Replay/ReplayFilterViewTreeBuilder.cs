/*
 * Fills a Windows Forms TreeView from replay data while an indeterminate progress window shows the
 * log file name. The tree starts as a fixed skeleton, a Bus node with Events (holding Range) and
 * Nodes children. One child per controller is added under Nodes, and each controller has a child
 * per frame. Node icons come from an image list loaded from the ImageKey names, and frame IDs are
 * shown in hex or decimal according to the visualization service's IdFormat.
 */
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ProgressbarService;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ResourceService;
using torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Replay
{
  public class ReplayFilterViewTreeBuilder
  {
    private readonly VisualType visualType;
    /// <summary>
    /// Tags the structural Bus, Events and Nodes entries, setting them apart from the Range,
    /// controller and frame nodes, which carry other tags.
    /// </summary>
    private const string InvalidNodeForSelection = "Invalid";

    public ReplayFilterViewTreeBuilder()
    {
      IVisualizationInfoService service = BusNavigatorServiceProvider.GetService<IVisualizationInfoService>();
      if (service == null)
        return;
      // Stays at its default value when the visualization service is missing.
      this.visualType = service.IdFormat;
    }

    public void BuildTree(
      IEnumerable<ReplayData> replayDatas,
      TreeView treeView,
      string logDataLogFilePath)
    {
      // The using block disposes the progress window when building ends, including when an
      // exception is thrown.
      using (IProgressBarWindow progressBarWindow = BusNavigatorServiceProvider.GetService<IProgressWindowFactory>().CreateAndShowIndeterminate(false))
      {
        progressBarWindow.Title = Resources.ParsingLogFile;
        progressBarWindow.StatusText = Path.GetFileName(logDataLogFilePath);
        this.InitImageList(treeView);
        TreeNode rootNode = this.BuildRootNode(treeView);
        if (replayDatas != null)
        {
          foreach (ReplayData replayData in replayDatas)
          {
            uint controllerId = replayData.ControllerID;
            string text = string.Format("Controller {0}", controllerId);
            TreeNode node = new TreeNode()
            {
              Text = text,
              Name = text,
              ImageKey = ImageKey.Controller.ToString(),
              SelectedImageKey = ImageKey.Controller.ToString(),
              Tag = replayData
            };
            if (!rootNode.Nodes.ContainsKey(controllerId.ToString(CultureInfo.InvariantCulture)))
              rootNode.Nodes.Add(node);
            // Frame icons depend on direction: 1 is TX, 0 is RX, and any other value gets the
            // combined RX/TX icon.
            foreach (FrameData frame in replayData.IDs)
            {
              string frameImageKey = ImageKey.CANStaticRXTXFrameInstance.ToString();
              if (frame.Direction == 1)
                frameImageKey = ImageKey.CANStaticTXFrameInstance.ToString();
              else if (frame.Direction == 0)
                frameImageKey = ImageKey.CANStaticRXFrameInstance.ToString();
              TreeNode treeNode = new TreeNode()
              {
                Text = this.GetDisplayName(frame.Id),
                Name = this.GetDisplayName(frame.Id)
              };
              treeNode.ImageKey = treeNode.SelectedImageKey = frameImageKey;
              treeNode.Tag = frame;
              // Frames with the same display name are added once per controller. For two frames
              // with Id 26 in hex mode, only the first "0x1A" node and its Tag are kept.
              if (!node.Nodes.ContainsKey(treeNode.Name))
                node.Nodes.Add(treeNode);
            }
          }
        }
        // The node returned here is Nodes, so its parent is Bus, and ExpandAll opens the whole
        // tree.
        rootNode?.Parent.ExpandAll();
      }
    }

    /// <summary>
    /// Adds the skeleton to the tree and returns the Nodes node, which controller entries are added
    /// to.
    /// </summary>
    private TreeNode BuildRootNode(TreeView treeView)
    {
      TreeNode systemNode = new TreeNode()
      {
        Name = "BUS",
        Text = "Bus",
        Tag = InvalidNodeForSelection
      };
      TreeNode eventsNode = new TreeNode()
      {
        Name = "Events",
        Text = "Events",
        Tag = InvalidNodeForSelection
      };
      TreeNode rangeNode = new TreeNode()
      {
        Name = FilterNodeType.Range.ToString(),
        Text = FilterNodeType.Range.ToString(),
        Tag = "Range"
      };
      eventsNode.Nodes.AddRange(new TreeNode[1]
      {
        rangeNode
      });
      TreeNode networkNode = new TreeNode()
      {
        Name = "Nodes",
        Text = "Nodes",
        Tag = InvalidNodeForSelection
      };
      systemNode.Nodes.Add(eventsNode);
      systemNode.Nodes.Add(networkNode);
      treeView.Nodes.Add(systemNode);
      return networkNode;
    }

    /// <summary>
    /// Replaces any existing image list and loads each ImageKey icon under its own name. Those
    /// names are the keys that the controller and frame nodes reference.
    /// </summary>
    private void InitImageList(TreeView treeView)
    {
      treeView.ImageList = new ImageList()
      {
        ColorDepth = ColorDepth.Depth32Bit,
        ImageSize = new Size(16, 16)
      };
      foreach (ImageKey imageKey in Enum.GetValues(typeof (ImageKey)))
        this.LoadImage(imageKey, treeView.ImageList);
    }

    private void LoadImage(ImageKey imageKey, ImageList imageList) => imageList.Images.Add(imageKey.ToString(), BusNavigatorServiceProvider.GetService<IResourceService>().GetIconByName(imageKey.ToString()));

    /// <summary>
    /// In hex mode Id 26 is shown as "0x1A"; otherwise it is shown as "26".
    /// </summary>
    private string GetDisplayName(int id) => string.Format(this.visualType == VisualType.Hex ? "0x{0:X}" : "{0}", id);

    /// <summary>
    /// Each member name is used as the image-list key and also as the icon name requested from the
    /// resource service.
    /// </summary>
    private enum ImageKey
    {
      CANStaticRXFrameInstance,
      CANStaticRXTXFrameInstance,
      CANStaticTXFrameInstance,
      Controller,
    }
  }
}
