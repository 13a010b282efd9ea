/*
 * Keeps the expand/collapse state of a result TreeView in static flags, so the state can be read
 * from one tree and applied to another tree of the same shape. reserveExapandedStyleOfItems reads
 * IsExpanded from root node 0, its six child groups and their fixed children into the Item* flags.
 * makeItemsExpanded writes the same flags back with Expand or Collapse along the same index paths.
 * reserveExpandedStypeOfHTML and makeHTMLExpanded do this for the single HTMLExpanded flag but
 * apply it to the whole tree. All state is static, so every caller shares one saved copy.
 */
using System.Windows.Forms;

namespace KWAH44
{
	class ClassResultViewControl
	{
		public enum Category { _ALT, _TITLE, _BASIC_LANG, _NEW_WIND, _LABEL, _MARKKUP }
		
		//HTML page Expanded

		public static bool HTMLExpanded = true;
		
		public static bool BatchExpanded = true;
		
		//Item Expanded Flag
		public static bool ItemExpanded = true;				

		/// <summary>
		/// Group flags like this one start true and each is paired with one child of root node 0;
		/// this one is child 0, whose four children map to ItemImg through ItemApplet.
		/// </summary>
		public static bool ItemExpAlt = true;

		/// <summary>
		/// Leaf flags start false, so until a state is captured makeItemsExpanded collapses the
		/// leaves under each group.
		/// </summary>
		public static bool ItemImg = false;
		public static bool ItemArea = false;
		public static bool ItemInput = false;
		public static bool ItemApplet = false;

		/// <summary>
		/// Paired with child 1 of root node 0; its three children map to ItemTitle, ItemFrame and
		/// ItemIframe.
		/// </summary>
		public static bool ItemExpTitle = true;
		
		public static bool ItemTitle = false;
		public static bool ItemFrame = false;
		public static bool ItemIframe = false;

		/// <summary>
		/// Child 2 of root node 0, with one child tracked by ItemHTML.
		/// </summary>
		public static bool ItemExpLanguage = true;

		public static bool ItemHTML = false;

		/// <summary>
		/// Child 3, whose two children map to ItemAUO and ItemAreaUO.
		/// </summary>
		public static bool ItemExpUserOper = true;

		public static bool ItemAUO = false;

		public static bool ItemAreaUO = false;

		/// <summary>
		/// Child 4, whose children 0 to 2 map to ItemInputID, ItemTextArea and ItemSelect.
		/// </summary>
		public static bool ItemExpLabel = true;

		public static bool ItemInputID = false;
		public static bool ItemTextArea = false;
		public static bool ItemSelect = false;

		/// <summary>
		/// Child 5 has six tracked children, indexes 0 to 5, from ItemIDDup to ItemTagNested.
		/// </summary>
		public static bool ItemExpMarkup = true;

		public static bool ItemIDDup = false;
		public static bool ItemAttrDup = false;
		public static bool ItemTagOC = false;
		public static bool ItemTagEnd = false;
		public static bool ItemTagStart = false;
		public static bool ItemTagNested = false;

		/// <summary>
		/// Resets every Item* flag to its declared value; HTMLExpanded and BatchExpanded keep
		/// whatever they hold.
		/// </summary>
		public static void initializeExpandedStyle()
		{
			ItemExpanded = true;
			
			ItemExpAlt = true;

			ItemImg = false;
			ItemArea = false;
			ItemInput = false;
			ItemApplet = false;

			ItemExpTitle = true;
			
			ItemTitle = false;
			ItemFrame = false;
			ItemIframe = false;

			ItemExpLanguage = true;

			ItemHTML = false;

			ItemExpUserOper = true;

			ItemAUO = false;

			ItemAreaUO = false;

			ItemExpLabel = true;

			ItemInputID = false;
			ItemTextArea = false;
			ItemSelect = false;

			ItemExpMarkup = true;

			ItemIDDup = false;
			ItemAttrDup = false;
			ItemTagOC = false;
			ItemTagEnd = false;
			ItemTagStart = false;
			ItemTagNested = false;
		}

		//이부분에서 index를 number로 직접대입을 해주어 TreeView가 바뀔 경우 오류가 날수 잇음
		public static void reserveExpandedStypeOfHTML(TreeView treeViewItem)
		{
			// Samples only root node 0, yet makeHTMLExpanded applies the result to every node: if
			// node 0 is collapsed here, a later makeHTMLExpanded call collapses the whole tree,
			// children included.
			HTMLExpanded = treeViewItem.Nodes[0].IsExpanded;
		}
		
		//이부분에서 index를 number로 직접대입을 해주어 TreeView가 바뀔 경우 오류가 날수 잇음
		public static void reserveExapandedStyleOfItems(TreeView treeViewItem)
		{				
			// Every path must exist: root node 0 needs at least six children, holding at least 4,
			// 3, 1, 2, 3 and 6 children in that order. A shorter collection throws
			// ArgumentOutOfRangeException, and the flags assigned before that point stay
			// overwritten.
			ItemExpanded = treeViewItem.Nodes[0].IsExpanded;

			ItemExpAlt = treeViewItem.Nodes[0].Nodes[0].IsExpanded;

			ItemImg = treeViewItem.Nodes[0].Nodes[0].Nodes[0].IsExpanded;
			ItemArea = treeViewItem.Nodes[0].Nodes[0].Nodes[1].IsExpanded;
			ItemInput = treeViewItem.Nodes[0].Nodes[0].Nodes[2].IsExpanded;
			ItemApplet = treeViewItem.Nodes[0].Nodes[0].Nodes[3].IsExpanded;

			ItemExpTitle = treeViewItem.Nodes[0].Nodes[1].IsExpanded;
			
			ItemTitle = treeViewItem.Nodes[0].Nodes[1].Nodes[0].IsExpanded;
			ItemFrame = treeViewItem.Nodes[0].Nodes[1].Nodes[1].IsExpanded;
			ItemIframe = treeViewItem.Nodes[0].Nodes[1].Nodes[2].IsExpanded;

			ItemExpLanguage = treeViewItem.Nodes[0].Nodes[2].IsExpanded;

			ItemHTML = treeViewItem.Nodes[0].Nodes[2].Nodes[0].IsExpanded;

			ItemExpUserOper = treeViewItem.Nodes[0].Nodes[3].IsExpanded;

			ItemAUO = treeViewItem.Nodes[0].Nodes[3].Nodes[0].IsExpanded;
			ItemAreaUO = treeViewItem.Nodes[0].Nodes[3].Nodes[1].IsExpanded;

			ItemExpLabel = treeViewItem.Nodes[0].Nodes[4].IsExpanded;

			ItemInputID = treeViewItem.Nodes[0].Nodes[4].Nodes[0].IsExpanded;
			ItemTextArea = treeViewItem.Nodes[0].Nodes[4].Nodes[1].IsExpanded;
			ItemSelect = treeViewItem.Nodes[0].Nodes[4].Nodes[2].IsExpanded;

			ItemExpMarkup = treeViewItem.Nodes[0].Nodes[5].IsExpanded;

			ItemIDDup = treeViewItem.Nodes[0].Nodes[5].Nodes[0].IsExpanded;
			ItemAttrDup = treeViewItem.Nodes[0].Nodes[5].Nodes[1].IsExpanded;
			ItemTagOC = treeViewItem.Nodes[0].Nodes[5].Nodes[2].IsExpanded;
			ItemTagEnd = treeViewItem.Nodes[0].Nodes[5].Nodes[3].IsExpanded;
			ItemTagStart = treeViewItem.Nodes[0].Nodes[5].Nodes[4].IsExpanded;
			ItemTagNested = treeViewItem.Nodes[0].Nodes[5].Nodes[5].IsExpanded;
		}

		//이부분에서 index를 number로 직접대입을 해주어 TreeView가 바뀔 경우 오류가 날수 잇음
		public static void makeItemsExpanded(TreeView treeViewItem)
		{
			// Follows the same paths as reserveExapandedStyleOfItems, and sets each node
			// explicitly in both directions, so a false flag collapses a node that was open.
			if (ItemExpanded)
				treeViewItem.Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Collapse();

			if (ItemExpAlt)
				treeViewItem.Nodes[0].Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[0].Collapse();

			if (ItemImg)
				treeViewItem.Nodes[0].Nodes[0].Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[0].Nodes[0].Collapse();

			if (ItemArea)
				treeViewItem.Nodes[0].Nodes[0].Nodes[1].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[0].Nodes[1].Collapse();

			if (ItemInput)
				treeViewItem.Nodes[0].Nodes[0].Nodes[2].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[0].Nodes[2].Collapse();

			if (ItemApplet)
				treeViewItem.Nodes[0].Nodes[0].Nodes[3].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[0].Nodes[3].Collapse();

			if (ItemExpTitle)
				treeViewItem.Nodes[0].Nodes[1].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[1].Collapse();

			if (ItemTitle)
				treeViewItem.Nodes[0].Nodes[1].Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[1].Nodes[0].Collapse();

			if (ItemFrame)
				treeViewItem.Nodes[0].Nodes[1].Nodes[1].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[1].Nodes[1].Collapse();

			if (ItemIframe)
				treeViewItem.Nodes[0].Nodes[1].Nodes[2].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[1].Nodes[2].Collapse();

			if (ItemExpLanguage)
				treeViewItem.Nodes[0].Nodes[2].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[2].Collapse();

			if (ItemHTML)
				treeViewItem.Nodes[0].Nodes[2].Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[2].Nodes[0].Collapse();

			if (ItemExpUserOper)
				treeViewItem.Nodes[0].Nodes[3].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[3].Collapse();

			if (ItemAUO)
				treeViewItem.Nodes[0].Nodes[3].Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[3].Nodes[0].Collapse();

			if (ItemAreaUO)
				treeViewItem.Nodes[0].Nodes[3].Nodes[1].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[3].Nodes[1].Collapse();

			if (ItemExpLabel)
				treeViewItem.Nodes[0].Nodes[4].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[4].Collapse();

			if (ItemInputID)
				treeViewItem.Nodes[0].Nodes[4].Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[4].Nodes[0].Collapse();

			if (ItemTextArea)
				treeViewItem.Nodes[0].Nodes[4].Nodes[1].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[4].Nodes[1].Collapse();

			if (ItemSelect)
				treeViewItem.Nodes[0].Nodes[4].Nodes[2].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[4].Nodes[2].Collapse();

			if (ItemExpMarkup)
				treeViewItem.Nodes[0].Nodes[5].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[5].Collapse();

			if (ItemIDDup)
				treeViewItem.Nodes[0].Nodes[5].Nodes[0].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[5].Nodes[0].Collapse();

			if (ItemAttrDup)
				treeViewItem.Nodes[0].Nodes[5].Nodes[1].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[5].Nodes[1].Collapse();

			if (ItemTagOC)
				treeViewItem.Nodes[0].Nodes[5].Nodes[2].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[5].Nodes[2].Collapse();

			if (ItemTagEnd)
				treeViewItem.Nodes[0].Nodes[5].Nodes[3].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[5].Nodes[3].Collapse();

			if (ItemTagStart)
				treeViewItem.Nodes[0].Nodes[5].Nodes[4].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[5].Nodes[4].Collapse();

			if (ItemTagNested)
				treeViewItem.Nodes[0].Nodes[5].Nodes[5].Expand();
			else				
				treeViewItem.Nodes[0].Nodes[5].Nodes[5].Collapse();
		}
		
		//이부분에서 index를 number로 직접대입을 해주어 TreeView가 바뀔 경우 오류가 날수 잇음
		public static void makeHTMLExpanded(TreeView treeViewItem)
		{
			// ExpandAll and CollapseAll touch every node, so calling this after makeItemsExpanded
			// overrides the per-item state it set.
			if (HTMLExpanded)
				treeViewItem.ExpandAll();
			else
				treeViewItem.CollapseAll();
		}
	}	

}
