/*
 * The toolbox page's browser side (imported by ToolboxContentPage.razor.cs): picking a category
 * scrolls its section, the element with the given id, into view.
 */
export function scrollIntoView(id) {
    document.getElementById(id)?.scrollIntoView({ behavior: "smooth", block: "start" });
}
