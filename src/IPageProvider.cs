using UnityEngine;

/// <summary>
/// Allows the lazy, just-in-time instantiation of arbitrary content for
/// SimpleViewPager.
/// </summary>
public interface IPageProvider
{
    /// <summary>
    /// How much space there will be between pages in the ScrollView.
    /// </summary>
    /// <returns>The spacing.</returns>
    float GetSpacing();

    /// <summary>
    /// How many pages should be displayed in the ScrollView.
    /// </summary>
    /// <returns>The number of pages.</returns>
    int GetNumberOfPages();

    /// <summary>
    /// Requests the instantiation of a particular page.
    /// </summary>
    /// <returns>The page.</returns>
    /// <param name="index">Index.</param>
    RectTransform ProvidePage(int index);

    /// <summary>
    /// Notifies the instantiating object when those pages are no longer in any
    /// danger of being shown to the user and so may be removed.
    /// </summary>
    void RemovePage(int index, RectTransform page);
}
