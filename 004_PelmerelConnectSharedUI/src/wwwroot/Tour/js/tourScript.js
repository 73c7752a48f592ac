/*
 * The tour's JavaScript module (imported by JsRuntimeExtension.LoadTourScript): measures an element
 * for the popup and highlight placement, and scrolls the page to the top or an element into view.
 */
export function getTargetRect(element) {
    if (!element || !element.getBoundingClientRect) {
        return { x: 0, y: 0, width: 0, height: 0, top: 0, right: 0, bottom: 0, left: 0 };
    }
    return element.getBoundingClientRect().toJSON();
}

export function scrollToTopSmooth() {
    window.scrollTo({ top: 0, behavior: "smooth" });
}

export function scrollElementIntoView(element) {
    element?.scrollIntoView({ behavior: "smooth", block: "center" });
}
