// The script of every list page: loads the table's rows from its list endpoint with the filter
// form's values, and opens a modal page in a dialog whose form is posted with fetch.
const table = document.querySelector("table[data-list]");
const filter = document.getElementById("filter");
const dialog = document.body.appendChild(document.createElement("dialog"));

async function load() {
    const response = await fetch(table.dataset.list + "?" + new URLSearchParams(new FormData(filter)));
    const rows = await response.json();
    table.tBodies[0].replaceChildren(...rows.map(row => {
        const tr = document.createElement("tr");
        for (const th of table.tHead.rows[0].cells) {
            const cell = tr.insertCell();
            if (th.dataset.field) {
                cell.textContent = row[th.dataset.field] ?? "";
                continue;
            }
            const link = cell.appendChild(document.createElement("a"));
            link.textContent = th.textContent;
            link.href = (th.dataset.modal ?? th.dataset.link) + row.id;
            if (th.dataset.modal) {
                link.onclick = event => { event.preventDefault(); openModal(link.href); };
            }
        }
        return tr;
    }));
}

function show(html) {
    dialog.innerHTML = html + '<button onclick="this.parentNode.close()">Close</button>';
}

async function openModal(url) {
    show(await (await fetch(url)).text());
    const form = dialog.querySelector("form");
    if (form) {
        form.onsubmit = async event => {
            event.preventDefault();
            const response = await fetch(url, { method: "POST", body: new FormData(form) });
            if (response.status === 204) {
                dialog.close();
                load();
            } else {
                show(await response.text());
            }
        };
    }
    dialog.showModal();
}

filter.onsubmit = event => { event.preventDefault(); load(); };
document.querySelectorAll("button[data-modal]").forEach(button => button.onclick = () => openModal(button.dataset.modal));
load();
