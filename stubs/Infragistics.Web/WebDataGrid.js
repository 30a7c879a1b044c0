// Stand-in for the client side of Infragistics' WebDataGrid: a double-click on a row opens the row-editing
// template with that row's values in its editors (each tied to a column by its data-column attribute);
// closing it with OK writes them back. The page's handlers are called by the names the server passes.
function WebDataGrid(id, opened, closing, closed) {
    var grid = this;
    this.element = document.getElementById(id);
    this.body = this.element.querySelector('tbody');
    this.template = this.element.lastChild;
    this.editors = this.template.querySelectorAll('[data-column]');
    this.columns = [].map.call(this.element.querySelectorAll('th'), function (th) { return th.textContent; });
    this.events = { opened: opened, closing: closing, closed: closed };
    this.body.ondblclick = function (e) { grid.openTemplate(e.target.closest('tr')); };
    WebDataGrid.grids[id] = this;
}
WebDataGrid.grids = {};
WebDataGrid.prototype = {
    raise: function (name, args) {
        if (this.events[name]) window[this.events[name]](this, args);
    },
    values: function () {
        var values = {};
        [].forEach.call(this.editors, function (editor) { values[editor.dataset.column] = editor.value; });
        return values;
    },
    setCells: function (row, values) {
        this.columns.forEach(function (column, i) {
            var cell = row.cells[i] || row.insertCell(i);
            if (column in values) cell.textContent = values[column];
        });
    },
    // Opens the template on a row, or with no row for a new one.
    openTemplate: function (row) {
        this.row = row;
        if (row) [].forEach.call(this.editors, function (editor) {
            editor.value = row.cells[this.columns.indexOf(editor.dataset.column)].textContent;
        }, this);
        this.template.style.display = '';
        this.raise('opened', { row: row });
    },
    closeTemplate: function (commit) {
        var args = { row: this.row, commit: commit };
        this.raise('closing', args);
        if (commit && this.row) this.setCells(this.row, this.values());
        this.template.style.display = 'none';
        this.row = null;
        this.raise('closed', args);
    },
    addRow: function (values) {
        this.setCells(this.body.insertRow(-1), values);
    }
};
