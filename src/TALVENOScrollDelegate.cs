using UnityEngine;

/// <summary>
/// Data source for an TALVENOScrollView, with cell indices taken from 0.
/// </summary>
public interface TALVENOScrollDelegate {
	/// <summary>
	/// Called with an index below NumberOfScrollCells().
	/// </summary>
	TALVENOScrollViewCell TALVENOScrollCellWithIndex(TALVENOScrollView scrView, int index);
	/// <summary>
	/// Returning 0 gives an empty list.
	/// </summary>
	int  NumberOfScrollCells();	
	void selectScrollViewCellAndIndex(TALVENOScrollViewCell aCell,int index);
	void holdScrollViewCellAndIndex(TALVENOScrollViewCell aCell,int index);
	void updataShowScrollViewCell(TALVENOScrollViewCell aCell,int index);
}
