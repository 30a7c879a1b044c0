// The page's own handlers: btnAdd and buttonCancel call addRow and cancelRow, and wdgEscrow calls the
// three template handlers by the names that AddPageScript gives it.
var addingRow = false;

function addRow() {
    addingRow = true;
    WebDataGrid.grids.wdgEscrow.openTemplate(null);
}

function cancelRow() {
    WebDataGrid.grids.wdgEscrow.closeTemplate(false);
}

function wdgEscrow_TemplateOpened(sender, args) {
    if (addingRow) [].forEach.call(sender.editors, function (editor) { editor.value = ''; });
}

function wdgEscrow_TemplateClosing(sender, args) {
    if (addingRow && args.commit) sender.addRow(sender.values());
}

function wdgEscrow_TemplateClosed(sender, args) {
    addingRow = false;
}
