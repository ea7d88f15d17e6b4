/*
 * Exposes a cell's width, height and Unity Transform to panel view code.
 */
using UnityEngine;

public interface MDPanelViewCellInterFace  {
	float getCellWidth();
	float getCellHeight();
	Transform getTransform();
}
