// Stands in for GeneXus's client script gxgral.js: it only shows the page, whose body starts at opacity 0, once it is loaded.
document.addEventListener("DOMContentLoaded", function () { document.body.style.opacity = 1; });
