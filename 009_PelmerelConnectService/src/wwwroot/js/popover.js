/*
 * Shows and hides an element that carries the HTML popover attribute (see PopoverBase). Each call
 * does nothing when the popover is already in the wanted state.
 */
export function showPopover(element) {
    if (!element.matches(':popover-open')) {
        element.showPopover();
    }
}

export function hidePopover(element) {
    if (element.matches(':popover-open')) {
        element.hidePopover();
    }
}
