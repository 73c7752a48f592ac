/*
 * The tour's browser side (imported by Tour/JsRuntimeExtension.cs): the page rectangle of a tour
 * element or popup, measured for the highlight and the popup position, and the scrolling a tour
 * step asks for. A missing element measures as an empty rectangle.
 */
export function getTargetRect(element) {
    if (!element || !element.getBoundingClientRect) {
        return { x: 0, y: 0, width: 0, height: 0, top: 0, right: 0, bottom: 0, left: 0 };
    }
    return element.getBoundingClientRect().toJSON();
}

export function scrollToTopSmooth() {
    window.scrollTo({ top: 0, left: 0, behavior: "smooth" });
}

export function scrollElementIntoView(element) {
    element?.scrollIntoView({ behavior: "smooth", block: "center" });
}
