// The page helpers the console's views call, in their plainest working form: a confirm, a message on the
// page, a busy marker, the grid's height (the layout holds the message and busy marker elements).
function OnVGConfirm(title, message, onConfirm) {
    if (window.confirm(title + '\n\n' + message)) {
        onConfirm();
    }
}

function SuccessAlert(message) {
    $('#vg-alert').attr('class', 'vg-alert-success').text(message);
}

function ErrorAlert(message) {
    $('#vg-alert').attr('class', 'vg-alert-error').text(message);
}

function ShowLoader() {
    $('#vg-loader').prop('hidden', false);
}

function HideLoader() {
    $('#vg-loader').prop('hidden', true);
}

function SetControlMaxHeight(id) {
    var control = $('#' + id);
    if (control.length) {
        control.css('max-height', $(window).height() - control.offset().top);
    }
}
