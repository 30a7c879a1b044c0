// Starts the site with start.sh on free local ports and drives the page in Debian's chromium.
const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { spawn } = require('node:child_process');
const net = require('node:net');
const { chromium } = require('playwright-core');

let site, browser, base;
const freePort = () => new Promise(done => {
    const server = net.createServer().listen(0, '127.0.0.1', () => { const { port } = server.address(); server.close(() => done(port)); });
});
const handlers = ['wdgEscrow_TemplateOpened', 'wdgEscrow_TemplateClosing', 'wdgEscrow_TemplateClosed'];

before(async () => {
    const port = await freePort();
    base = `http://127.0.0.1:${port}`;
    site = spawn('./start.sh', { env: { ...process.env, PORT: port, FASTCGI_PORT: await freePort() }, stdio: 'inherit' });
    for (let tries = 0; !(await fetch(base + '/Default.aspx').then(r => r.ok, () => false)); tries++) {
        assert.ok(tries < 180, 'the site did not start');
        await new Promise(done => setTimeout(done, 1000));
    }
    browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--headless', '--no-sandbox', '--disable-gpu',
        '--disable-background-networking', '--disable-component-update', '--disable-sync', '--no-first-run'] });
});
after(async () => { await browser?.close(); site.kill(); });

// Opens the page, records the grid's calls of the three handlers and marks the window, so that a postback shows.
async function open() {
    const page = await browser.newPage();
    await page.goto(base + '/');
    await page.evaluate(names => {
        window.calls = [];
        window.unposted = true;
        names.forEach(name => { const handler = window[name]; window[name] = (s, a) => { calls.push(name); handler(s, a); }; });
    }, handlers);
    return page;
}
const rows = page => page.$$eval('#wdgEscrow tbody tr', trs => trs.map(tr => [...tr.cells].map(td => td.textContent)));
const sampleRow = ['False', '1', '900', '100', 'My House', 'misc1', 'misc2', '1'];
const withoutDate = row => row.filter((_, i) => i !== 4);

test('J1 the page answers at /, /Default.aspx and /Default, and its bundle serves the page script minified', async () => {
    let html;
    for (const path of ['/Default.aspx', '/Default', '/']) {
        html = await (await fetch(base + path)).text();
        assert.match(html, /id="wdgEscrow"/, path);
    }
    const script = await (await fetch(base + html.match(/src="(\/bundles\/default\?[^"]*)"/)[1])).text();
    assert.match(script, /function addRow\(\)\{/);
    assert.doesNotMatch(script, /The page's own handlers/);
});

test('J2 each section header hides its body on a click and shows it on the next', async () => {
    const page = await open();
    for (const section of ['Mortgage', 'ARM', 'Escrow', 'HomeEquity']) {
        await page.click(`#pnl${section}Header`);
        assert.equal(await page.isVisible(`#pnl${section}`), false, section);
        await page.click(`#pnl${section}Header`);
        assert.equal(await page.isVisible(`#pnl${section}`), true, section);
    }
});

test('J3 the grid shows the DataTable built in Page_Load, on the first GET and after a postback', async () => {
    const page = await open();
    for (const when of ['GET', 'postback']) {
        assert.deepEqual(await page.$$eval('#wdgEscrow th', ths => ths.map(th => th.textContent)), ['Remove', 'PaymentNbr', 'EscrowAmount',
            'PeriodicExpenseAmount', 'NextPaymentDueDate', 'Account', 'Misc1', 'Misc2', 'LoanAppEscrowRecID'], when);
        const [row, ...more] = await rows(page);
        assert.deepEqual([withoutDate(row), more.length], [sampleRow, 0], when);
        assert.match(row[4], /^12\/0?1\/2013/, when);
        await Promise.all([page.waitForNavigation(), page.evaluate(() => document.forms[0].submit())]);
    }
});

test('J4 the template opens with the row values and OK writes the changes back', async () => {
    const page = await open();
    await page.dblclick('#wdgEscrow tbody td');
    assert.equal(await page.inputValue('#txtAccount'), 'My House');
    assert.equal(await page.inputValue('#txtEscrowAmount'), '900');
    await page.fill('#txtAccount', 'Cabin');
    await page.click('#buttonOK');
    assert.equal(await page.isVisible('#txtAccount'), false);
    assert.deepEqual((await rows(page)).map(withoutDate), [sampleRow.map(v => v === 'My House' ? 'Cabin' : v)]);
    assert.deepEqual(await page.evaluate(() => [calls, unposted]), [handlers, true]);
});

test('J5 Add opens the template empty without a postback and OK adds a row', async () => {
    const page = await open();
    await page.click('#btnAdd');
    assert.equal(await page.inputValue('#txtAccount'), '');
    await page.fill('#txtPaymentNbr', '2');
    await page.fill('#txtAccount', 'Car');
    await page.click('#buttonOK');
    assert.deepEqual((await rows(page)).map(withoutDate), [sampleRow, ['', '2', '', '', 'Car', '', '', '']]);
    assert.equal(await page.evaluate(() => unposted), true);
});

test('J6 Cancel closes the template and leaves the grid as it was, after an edit and after an add', async () => {
    const page = await open();
    const before = await rows(page);
    await page.dblclick('#wdgEscrow tbody td');
    await page.fill('#txtAccount', 'Cabin');
    await page.click('#buttonCancel');
    await page.click('#btnAdd');
    await page.fill('#txtAccount', 'Car');
    await page.click('#buttonCancel');
    assert.equal(await page.isVisible('#txtAccount'), false);
    assert.deepEqual(await rows(page), before);
    // The cancelled add is over: OK on an opened row now changes that row and adds none.
    await page.dblclick('#wdgEscrow tbody td');
    await page.click('#buttonOK');
    assert.deepEqual(await rows(page), before);
    assert.equal(await page.evaluate(() => unposted), true);
});
