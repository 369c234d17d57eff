using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Xpf.Diagram;

namespace Talmerex.VisualExpert.UI.Managers
{
	public class DataModelDiagramManager: DiagramManager
	{
		#region Constructors


		/// <summary>
		///  Initializes a new instance of the DataModelDiagramManager class.
		/// </summary>
		/// <param name="diagramControl"> the diagram control</param>
		/// <param name="containerStyle"> the container style</param>
		public DataModelDiagramManager(DiagramControl diagramControl, Style containerStyle, bool isEditor)
			: base(diagramControl, containerStyle,isEditor)
		{
			VisibleExpandAndCollapse = true;
		}


		#endregion


		#region Public functions


		/// <summary>
		///  load the diagram in container.
		/// </summary>
		/// <param name="relayoutRequired">if true, recalculate the whole diagram layout</param>
		public override void LoadDiagram(bool relayoutRequired = true)
		{
			this.LoadDiagramInternal(relayoutRequired);
		}


		/// <summary>
		///  load item result
		/// </summary>
		/// <param name="item">the item to displayed</param>
		/// <param name="relayoutRequired">if true, recalculate the whole diagram layout</param>
		public override void LoadResult(VEItemUI item, bool relayoutRequired = true)
		{
			this.LoadResultInternal(item, relayoutRequired);
		}


		/// <summary>
		///  Update containers
		/// </summary>
		/// <param name="useUpdateContainers"> specify call data model 
		/// version or     data flow version</param>
		public override void UpdateContainers(bool useUpdateContainers = false)
		{
			this.UpdateContainersInternal(useUpdateContainers);
		}


		/// <summary>
		///  relayout of diagram
		/// </summary>
		/// <param name="relayoutRequired">reset active edges or not</param>
		/// <param name="isNeedToCollapse">if true, recalculate the whole diagram layout</param>
		public override void ReLayoutDiagram(bool relayoutRequired = true, bool isNeedToCollapse = true)
		{
			// The calculator is cleared so the relayout cannot reuse a previous calculation.
			this.Calculator = null;
			this.ReLayoutDiagramInternal(relayoutRequired, isNeedToCollapse, VEDiagramType.DataModelDiagram);
		}

		/// <summary>
		/// Apply diagram configuration from serialized object.
		/// </summary>
		public override void ApplyDiagramConfiguration(List<VEItemUI> rootItem)
		{
			// Temporary connectors exist only while the base class applies the saved
			// configuration, so that containers with no connectors are laid out together with the
			// rest; they are removed straight after and never persisted.
			List<DiagramConnector> dummayConnectors = new List<DiagramConnector>(); ;
			this.CreateDummyConnector(ref dummayConnectors);
			base.ApplyDiagramConfiguration(rootItem);
			// When creation failed partway, the list may hold connectors that were never added to
			// the control; removal is attempted for each of them.
			if (dummayConnectors.Count > 0)
				this.RemoveDummyConnector(dummayConnectors);
		}
		
		/// <summary>
		///  Creates the connector between items without incoming and outgoing connectors and the first item.
		/// </summary>
		/// <param name="dummayConnectors">The dummay connectors.</param>
		private void CreateDummyConnector(ref List<DiagramConnector> dummayConnectors)
		{
			try
			{
				List<IDiagramItem> itemsWithoutConnectors = new List<IDiagramItem>();
				IDiagramItem firstItem = null;

				//Finding item without connectors and first item
				foreach (VeDiagramContainerItem item in this.DiagramData.ContainerItems)
				{
					// A container counts as unconnected only when it has neither incoming nor
					// outgoing connectors; the first container that has any connector becomes the
					// anchor for every temporary link.
					if (item.IncomingConnectors.Count() == 0 && item.OutgoingConnectors.Count() == 0)
						itemsWithoutConnectors.Add(item);
					else
					{
						if (firstItem == null)
							firstItem = item;
					}
				}

				// Nothing is created when every container is already connected, or when none is,
				// because then there is no anchor to link to.
				if (itemsWithoutConnectors.Count == 0 || firstItem == null)
					return;

				//Creation of the connector between itemsWithoutConnectors and first item
				foreach (var item in itemsWithoutConnectors)
				{
					// Each temporary connector runs from the anchor to the unconnected item, so an
					// anchor with three unconnected items gains three outgoing connectors.
					dummayConnectors.Add(this.CreateConnector(firstItem,item, ArrowDescriptions.FilledDot, ArrowDescriptions.Open90));
				}
				//Add all dummy connectors.
				this.diagramControl.BeginInit();
				this.diagramControl.Items.AddRange(dummayConnectors);
				this.diagramControl.EndInit();
			}
			catch (Exception ex)
			{
				// A failure here is only traced, so applying the configuration still goes ahead,
				// at worst without temporary links.
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Removes the dummy connector.
		/// </summary>
		/// <param name="dummayConnectors">The dummay connectors.</param>
		private void RemoveDummyConnector(List<DiagramConnector> dummayConnectors)
		{
			try
			{
				foreach (var connector in dummayConnectors)
				{
					// Each removal has its own BeginInit and EndInit pair, so the control updates
					// once per connector rather than once for the batch.
					this.diagramControl.BeginInit();
					this.diagramControl.Items.Remove(connector);
					this.diagramControl.EndInit();
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}
	
		/// <summary>
		/// Update UI visual effect on diagram
		/// </summary>
		public override void UpdateDiagramView()
		{
			Dictionary<string, VEDiagramConnectorInfoSerializeInfo> relativeConnectors = new Dictionary<string, VEDiagramConnectorInfoSerializeInfo>();
			// All saved positions are restored first, across every container, because this pass
			// also fills the connector cache that the connector passes below read from.
			foreach (VeDiagramContainerItem containerItem in this.DiagramData.ContainerItems)
			{
				this.UpdateDiagramContainerItemPosition(containerItem, relativeConnectors);
			}
			foreach (VeDiagramContainerItem containerItem in this.DiagramData.ContainerItems)
			{
				this.UpdateDiagramContainerItemConnectors(containerItem, relativeConnectors);
			}

			//update content item Connectors
			foreach (VeDiagramContentItem contentItem in this.DiagramData.ContentItems)
			{
				this.UpdateDiagramContentItemConnectors(contentItem, relativeConnectors);
			}
		  
			// The shared view update runs only after positions and connector properties have been
			// restored.
			this.UpdateDiagramViewInternal();
		}

		/// <summary>
		/// Get background color brush based on item type
		/// </summary>
		/// <param name="vEItem">VEItem</param>
		/// <returns>Background color for item</returns>
		public override SolidColorBrush GetBackgroundColorBasedOnType(VEItemUI vEItem)
		{
			return null;
		}

		/// <summary>
		/// Collapse all container.
		/// </summary>
		public override void DiagramCollapseAll()
		{
			// A relayout happens only when at least one container actually changed state; the
			// second argument is false so the relayout does not collapse containers again.
			bool isNeedReloadDiagram = false;

			foreach (VeDiagramContainerItem container in this.DiagramData.ContainerItems)
			{
				if (container.IsExpanded)
				{
					isNeedReloadDiagram = true;
					container.IsExpanded = false;
				}
			}

			if (isNeedReloadDiagram)
				this.ReLayoutDiagram(true, false);
		}

		/// <summary>
		/// Expand all container.
		/// </summary>
		public override void DiagramExpandAll()
		{
			bool isNeedReloadDiagram = false;

			foreach (VeDiagramContainerItem container in this.DiagramData.ContainerItems)
			{
				if (!container.IsExpanded)
				{
					isNeedReloadDiagram = true;
					container.IsExpanded = true;
				}
			}

			if (isNeedReloadDiagram)
				this.ReLayoutDiagram(true, false);
		}


		/// <summary>
		///  create item container
		/// </summary>
		/// <param name="veitem"> the VEitem</param>
		/// <returns>item container</returns>
		public override VeDiagramContainerItem CreateContainer(VEItemUI veitem)
		{
			VeDiagramContainerItem containerItem = new VeDiagramContainerItem(veitem, this);
			switch (veitem.Type)
			{
				case VEItemType.DataModelTableItem:
				case VEItemType.DataModelTableColumn:
				case VEItemType.DataModelTableIndex:
					// Tables, columns and indexes always get the non-container style; other items
					// get it only when the helper counts them as container items.
					containerItem.CustomStyleId = "veDataModelNonContainerItemStyle";
					break;
				default:
					if (DiagramHelper.IsDiagramContainerItem(veitem))
						containerItem.CustomStyleId = "veDataModelNonContainerItemStyle";
					else
						containerItem.CustomStyleId = "veDataModelContainerStyle";
					break;
			}
			// Every created container is recorded in creation order, and that order decides the
			// left-to-right placement in UpdateContainersInternal.
			this.allContainers.Add(containerItem);
			return containerItem;
		}


		/// <summary>
		///  create item content
		/// </summary>
		/// <param name="veItem">the VEitem</param>
		/// <returns>item content</returns>
		public override VeDiagramContentItem CreateContent(VEItemUI veItem)
		{
			// Content items start at a fixed offset inside their container: 25 across and 10 down.
			Point defaultPosition = new Point(25, 10);

			VeDiagramContentItem containerContentItem = new VeDiagramContentItem(veItem, this);
			containerContentItem.CustomStyleId = "veDataModelContentStyle";
			containerContentItem.Position = defaultPosition;

			return containerContentItem;
		}


		/// <summary>
		///  Updates the size of the containers based on their contents.
		/// </summary>
		/// <param name="useUpdateContainers">Specifies whether to use UpdateContainers version.</param>
		public override void UpdateContainersInternal(bool useUpdateContainers = false)
		{
			Stopwatch stopwatch = Stopwatch.StartNew();

			List<PositionInfo<IDiagramItem>> itemPositions = new List<PositionInfo<IDiagramItem>>();
	
			// Containers sit in one row at y = 30, 10 apart. A container with no width yet is
			// counted as 290 wide, so if the first is at x = 10 with NaN width, the second goes to
			// 10 + 290 + 10 = 310.
			int dtWidth = 290;
			int X = 10;
			//Update all the container.
			int size = allContainers.Count;
			for (int index = 0; index < allContainers.Count; index++)
			{
				VeDiagramContainerItem item = allContainers[index];
				if (index == 0)
				{
					item.Position = new Point(X, 30);
				}
				else
				{
					DiagramItem previousItem = (DiagramItem)allContainers[index - 1];
					Point previousPosition = previousItem.Position;
					double nextItemXPosition = 0;
					// Every container after the first takes the previous container's Y, so all of
					// them share one row.
					double nextItemYPosition = previousPosition.Y;
					if (double.IsNaN(previousItem.Width))
					{
						nextItemXPosition = previousPosition.X + dtWidth + X;
					}
					else
					{
						nextItemXPosition = previousPosition.X + previousItem.Width + X;
					}
					item.Position = new Point(nextItemXPosition, nextItemYPosition);
				}
			}
			//Update all childs container.
			if (size > 0)
			{
				// Child layout runs from the last container to the first, after every container
				// has its row position.
				for (int index = size-1; index >= 0; index--)
				{
					VeDiagramContainerItem item = allContainers[index];
					//set container and children.
					item.UpdateDataModelDiagramChildPositions(5, 18, 18, 290);
				}
			}
			stopwatch.Stop();
			Trace.WriteLine("UpdateContainers [SetSizeAndGetChildPositions] time in milliseconds (elapsed): " + stopwatch.ElapsedMilliseconds.ToString());
		}

		/// <summary>
		/// Connectors update helper method.
		/// </summary>
		private void UpdateDiagramContainerItemPosition(VeDiagramContainerItem containerItem, Dictionary<string, VEDiagramConnectorInfoSerializeInfo> outGoingConnectorsItems)
		{
			// Get object from attribute.
			string containerAttribute = containerItem.VEItem.GetAttribute(VEAttributeType.Diagram_VEDiagramItemInfo);
			// A container without saved info keeps the position it was given by the layout; only
			// its children are still visited.
			if (!String.IsNullOrEmpty(containerAttribute))
			{
				VEDiagramSerializeInfo info = VEDiagramSerializer.StringToObject(containerAttribute);
				if (info != null)
				{
					// To get position on diagram.
					containerItem.NeedToCollapse = info.NeedToCollapse;
					containerItem.PreviousHeight = info.PreviousHeight;
					containerItem.IsExpanded = info.IsExpanded;
					containerItem.Position = info.Position;
					containerItem.Height = info.Height;
					containerItem.Width = info.Width;
					// To get connector on diagram.
					if (info.OutGoingConnectors != null)
					{
						// Outgoing connectors of every nested container are gathered into one
						// shared dictionary, so a connector can be matched later whichever
						// container owns it.
						this.CacheOutGoingConnectors(outGoingConnectorsItems, info.OutGoingConnectors);
					}
				}
			}

			// Traverse whole diagram for all the containers and update them.
			foreach (DiagramItem child in containerItem.Items)
			{
				// Children that are not containers hold no saved container info, so only
				// containers are walked recursively.
				if (child is VeDiagramContainerItem)
				{
					this.UpdateDiagramContainerItemPosition(child as VeDiagramContainerItem, outGoingConnectorsItems);
				}
			}
		}


		/// <summary>
		/// Connectors update helper method.
		/// </summary>
		private void UpdateDiagramContainerItemConnectors(VeDiagramContainerItem containerItem, Dictionary<string, VEDiagramConnectorInfoSerializeInfo> outGoingConnectorsItems)
		{
			foreach (IDiagramConnector connector in containerItem.OutgoingConnectors)
			{
				this.SetConnectorsProperties(connector, outGoingConnectorsItems);
			}

			//Traverse whole data model diagram.
			foreach (DiagramItem child in containerItem.Items)
			{
				if (child is VeDiagramContainerItem)
				{
					this.UpdateDiagramContainerItemConnectors(child as VeDiagramContainerItem, outGoingConnectorsItems);
				}
				else if (child is VeDiagramContentItem)
				{
					// Content items nested inside a container have their own connectors, so they
					// are updated here as well as in the top-level content pass.
					this.UpdateDiagramContentItemConnectors(child as VeDiagramContentItem, outGoingConnectorsItems);
				}
			}
		}

		#endregion
	}
}
